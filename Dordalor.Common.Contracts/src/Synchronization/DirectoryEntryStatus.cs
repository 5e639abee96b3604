using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    /// <summary>
    /// The numeric values are part of the contract. Renumbering them changes what peers read.
    /// </summary>
    [DataContract]
    public enum DirectoryEntryStatus
    {
        // Directory added within a virtual folder
        [EnumMember]
        Added = 0,

        // Directory that was previously excluded, and now has been included
        [EnumMember]
        Included = 1,

        // Directory excluded from sync (no longer part of virtual folder)
        [EnumMember]
        Excluded = 2,

        // Directory removed within a virtual folder
        [EnumMember]
        Removed = 3
    }
}
