/*
 * Carries only a nullable medical operation id, which stays null when not supplied.
 */
namespace HealthyPlusCore.Models.MedicalOperationSection
{
    public class MedicalOperationViewModel
    {
        public int? MedicalOperationId { get; set; }
    }
}
