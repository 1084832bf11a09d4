/*
 * Shapes a diet history record and its dated body-measurement follow-ups. The history holds yes/no
 * answers, most of them paired with a free-text detail. It also holds a nested operation view
 * model and a list of follow-up entries.
 */
using HealthyPlusCore.Interface;
using HealthyPlusCore.Models.MedicalOperationSection;
using System;
using System.Collections.Generic;

namespace DoctorModel.MedicalOperationSection.DietSection
{
    public class MP_DietHistoryFollowupViewModel : ICodeInterface
    {
        public int? MP_DietHistoryFollowupId { get; set; }
        public int? Code { get; set; }
        /// <summary>
        /// Date is not nullable, so an entry built without a date carries DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Every measurement is nullable, so a follow-up may record any subset of them.
        /// </summary>
        public double? Weight { get; set; }
        public double? Chest { get; set; }
        public double? AbdomenUpper { get; set; }
        public double? AbdomenLower { get; set; }
        public double? Waist { get; set; }
        public double? RightLeg { get; set; }
        public double? LeftLeg { get; set; }
        public double? RightArm { get; set; }
        public double? LeftArm { get; set; }
        public string? Notes { get; set; }
    }

    public class MP_DietHistoryViewModel : ICodeInterface, IMedicalExtendedFollowupInterface<MP_DietHistoryFollowupViewModel>, IMedicalOperationInterfaceViewModel
    {
        public int? MedicalOperationId { get; set; }
        public int? Code { get; set; }

        /// <summary>
        /// Each bool flag below is followed by its own string detail, except the menstrual and
        /// pregnancy flags, which have none.
        /// </summary>
        public bool ConsumeCaffeineDaily { get; set; }
        public string? CaffeineDaily { get; set; }
        public bool ConsumeSweetsFrequently { get; set; }
        public string? SweetsFrequently { get; set; }
        public bool UseSpicyFoods { get; set; }
        public string? SpicyFoods { get; set; }
        public bool HaveChronicDisease { get; set; }
        public string? ChronicDisease { get; set; }
        public bool DoPreviousSurgeries { get; set; }
        public string? PreviousSurgeries { get; set; }
        public bool HasAnyAllergies { get; set; }
        public string? AnyAllergies { get; set; }
        public bool HasLocalizedObesity { get; set; }
        public string? LocalizedObesity { get; set; }
        public bool HaveIrregularMenstrualCycle { get; set; }
        public bool CurrentlyPregnantOrBreastfeeding { get; set; }
        /// <summary>
        /// This text field has no matching flag.
        /// </summary>
        public string? PastWeightReductionTrials { get; set; }
        public MedicalOperationViewModel? MedicalOperation { get; set; }

        /// <summary>
        /// Both lists start empty, so they are never null unless a caller assigns null.
        /// </summary>
        public List<MP_DietHistoryFollowupViewModel> Followup { get; set; } = new List<MP_DietHistoryFollowupViewModel>();

        public List<int> Followup_Deleted { get; set; } = new List<int>();

    }
}
