/*
 * Declares a nullable integer Code for implementing types to expose.
 */
namespace HealthyPlusCore.Interface
{
    public interface ICodeInterface
    {
        int? Code { get; set; }
    }
}
