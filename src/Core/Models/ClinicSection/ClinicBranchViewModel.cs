/*
 * Holds a branch's nullable id and a name that starts null until assigned.
 */
namespace HealthyPlusCore.Models.ClinicSection
{
    public class ClinicBranchViewModel
    {
        public int? ClinicBranchId { get; set; }
        public string Name { get; set; } = null!;
    }
}
