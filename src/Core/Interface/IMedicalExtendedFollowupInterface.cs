using System.Collections.Generic;

namespace HealthyPlusCore.Interface
{
    /// <summary>
    /// Pairs a list of follow-up entries of type T with a list of integer ids to delete.
    /// </summary>
    public interface IMedicalExtendedFollowupInterface<T>
    {
        List<T> Followup { get; set; }
        List<int> Followup_Deleted { get; set; }
    }
}
