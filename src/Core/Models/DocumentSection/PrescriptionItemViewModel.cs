/*
 * Holds one prescription line: a non-nullable medicine id plus nullable item and dose ids.
 */
namespace HealthyPlusCore.Models.DocumentSection
{
    public class PrescriptionItemViewModel
    {
        public int? PrescriptionItemId { get; set; }
        public int MedicineId { get; set; }
        public int? MedicineDoseId { get; set; }
    }
}
