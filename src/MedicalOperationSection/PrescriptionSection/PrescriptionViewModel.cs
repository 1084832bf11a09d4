/*
 * Describes a prescription with its date, notes and an optional collection of items.
 */
using HealthyPlusCore.Interface;
using HealthyPlusCore.Models.DocumentSection;
using System;
using System.Collections.Generic;

namespace DoctorModel.MedicalOperationSection.PrescriptionSection
{
    public class PrescriptionViewModel : ICodeInterface
    {
        /// <summary>
        /// The id is a plain int, unlike the nullable ids on the other view models here.
        /// </summary>
        public int PrescriptionId { get; set; }
        public DateTime Date { get; set; }
        public int? Code { get; set; }
        /// <summary>
        /// Notes defaults to empty, not null.
        /// </summary>
        public string Notes { get; set; } = string.Empty;
        public ICollection<PrescriptionItemViewModel>? PrescriptionItem { get; set; }
    }
}
