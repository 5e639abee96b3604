/*
 * Permission levels serialized by member name, so renaming a member changes what goes over the
 * wire.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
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
