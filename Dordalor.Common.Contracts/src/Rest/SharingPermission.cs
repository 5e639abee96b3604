using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Rest {
    /// <summary>
    /// What a participant may do in a shared folder.
    /// </summary>
    [DataContract(Name = "SharingPermission", Namespace = "")]
    public enum SharingPermission {
        [EnumMember]
        Edit,
        [EnumMember]
        Preview
    }
}
