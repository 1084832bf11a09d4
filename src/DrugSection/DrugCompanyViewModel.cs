/*
 * Holds a drug company's optional id and code, plus its required name.
 */
using HealthyPlusCore.Interface;

namespace DoctorModel.DrugSection
{
    public class DrugCompanyViewModel : ICodeInterface
    {
        public int? DrugCompanyId { get; set; }
        public string Name { get; set; } = null!;
        public int? Code { get; set; }
    }
}
