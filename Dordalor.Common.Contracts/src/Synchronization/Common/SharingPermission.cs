/*
 * Access levels for folder sharing; ReadWrite is 0, so a default value means ReadWrite.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public enum SharingPermission
    {
        [EnumMember]
        ReadWrite = 0,
        [EnumMember]
        Contributor = 1,
        [EnumMember]
        ReadOnly = 2
    }
}
