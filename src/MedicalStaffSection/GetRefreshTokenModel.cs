/*
 * Pairs a doctor refresh token record with its doctor user.
 */
using HealthyPlusModel.MedicalStaffSection;

namespace DoctorModel.MedicalStaffSection
{
    public class GetRefreshTokenModel
    {
        public DoctorRefreshToken RefreshToken { get; set; } = null!;
        public DoctorUser DoctorUser { get; set; } = null!;
    }
}
