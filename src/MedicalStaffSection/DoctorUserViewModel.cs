/*
 * Holds a doctor user's nullable id and a name that starts null.
 */
namespace DoctorModel.MedicalStaffSection
{
    public class DoctorUserViewModel
    {
        public int? DoctorUserId { get; set; }
        public string Name { get; set; } = null!;
    }
}
