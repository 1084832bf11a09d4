/*
 * Holds a medicine dose's optional id and code, plus its required dose text.
 */
using HealthyPlusCore.Interface;

namespace DoctorModel.MedicineSection
{
    public class MedicineDoseViewModel : ICodeInterface
    {
        public int? MedicineDoseId { get; set; }
        public int? Code { get; set; }
        public string Dose { get; set; } = null!;
    }
}
