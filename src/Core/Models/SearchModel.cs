/*
 * Declares an empty class that has no properties or methods of its own.
 */
namespace HealthyPlusCore.Models
{
    public class SearchModel
    {
    }
}
