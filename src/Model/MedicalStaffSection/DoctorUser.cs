/*
 * Declares a doctor user class with a single non-nullable integer id.
 */
namespace HealthyPlusModel.MedicalStaffSection
{
    public class DoctorUser
    {
        public int DoctorUserId { get; set; }
    }
}
