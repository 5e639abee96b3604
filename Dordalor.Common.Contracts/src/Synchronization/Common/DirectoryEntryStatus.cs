/*
 * Directory change states that serialize by member name, so renaming a member changes the wire
 * form while the implicit numbers 0 to 3 do not.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public enum DirectoryEntryStatus 
    {
        [EnumMember]
        Added,
        [EnumMember]
        Included,
        [EnumMember]
        Excluded,
        [EnumMember]
        Removed
    }
}
