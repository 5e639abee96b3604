/*
 * File change states held in a byte, implicitly 0 for Added, 1 for Updated and 2 for Removed; on
 * the wire they travel by member name.
 */
using System.Runtime.Serialization;
using Dordalor.Common.Contracts.Synchronization.Common;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public enum FileEntryStatus : byte
    {
        [EnumMember] 
        Added, 
        [EnumMember]
        Updated, 
        [EnumMember]
        Removed
    }
}
