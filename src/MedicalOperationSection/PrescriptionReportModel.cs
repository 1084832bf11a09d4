/*
 * Carries a medicine name and a dose name, both optional strings.
 */
namespace DoctorModel.MedicalOperationSection
{
    public class PrescriptionReportModel
    {
        public string? MedicineName { get; set; }
        public string? DoseName { get; set; }
    }
}
