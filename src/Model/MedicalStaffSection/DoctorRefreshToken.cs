/*
 * Stores a refresh token with its expiration and the non-nullable id of its doctor user.
 */
using System;

namespace HealthyPlusModel.MedicalStaffSection
{
    public class DoctorRefreshToken
    {
        public string Token { get; set; } = null!;
        public DateTime Expiration { get; set; }
        public int DoctorUserId { get; set; }
    }
}
