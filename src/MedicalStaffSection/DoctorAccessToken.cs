/*
 * Bundles an access token with its refresh data, expiration, doctor profile, operation types,
 * config, clinic name and branches.
 */
using HealthyPlusCore.Enums.Table;
using HealthyPlusCore.Models.ClinicSection;
using HealthyPlusCore.Models.Security;
using System;
using System.Collections.Generic;

namespace DoctorModel.MedicalStaffSection
{
    public class DoctorAccessToken
    {
        public string Token { get; set; } = null!;
        public RefreshTokenDto Refresh { get; set; } = null!;
        public DateTime Expiration { get; set; }
        public DoctorUserViewModel Profile { get; set; } = null!;
        /// <summary>
        /// Starts as null despite its non-nullable type, whereas Branches starts as an empty list.
        /// </summary>
        public List<MedicalOperationTypeEnum> DoctorMedicalOperationTypes { get; set; } = null!;
        /// <summary>
        /// Typed as object, so any value fits.
        /// </summary>
        public object Config { get; set; } = null!;
        public string? ClinicName { get; set; }
        public List<ClinicBranchViewModel> Branches { get; set; } = [];
    }
}
