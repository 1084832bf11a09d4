using HealthyPlusCore.Models.MedicalOperationSection;

namespace HealthyPlusCore.Interface
{
    /// <summary>
    /// Lets implementers carry a bare nullable operation id, a nested MedicalOperationViewModel, or
    /// both.
    /// </summary>
    public interface IMedicalOperationInterfaceViewModel
    {
        int? MedicalOperationId { get; set; }
        MedicalOperationViewModel? MedicalOperation { get; set; }
    }
}
