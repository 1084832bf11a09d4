/*
 * Numbers the operation types from 1, so 0 matches no member.
 */
namespace HealthyPlusCore.Enums.Table
{
    public enum MedicalOperationTypeEnum
    {
        DietHistory = 1,
        Prescription = 2
    }
}
