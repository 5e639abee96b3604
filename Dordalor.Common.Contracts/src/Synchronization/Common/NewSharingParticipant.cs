using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// New sharing particpant.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class NewSharingParticipant
    {
        /// <summary>
        /// Email address of sharing participant.
        /// </summary>
        [DataMember(Name = "EmailAddress", IsRequired = true, Order = 0)]
        public string EmailAddress;

        /// <summary>
        /// Share permission of this participant.
        /// </summary>
        [DataMember(Name = "Permission", IsRequired = true, Order = 1)]
        public SharingPermission Permission;

        /// <summary>
        /// Default ctor
        /// </summary>
        /// <param name="emailAddress">The new email address.</param>
        /// <param name="permission">The permission</param>
        public NewSharingParticipant(string emailAddress, SharingPermission permission)
        {
            // This is the only constructor. DataContractSerializer does not run constructors when
            // deserializing, so a received instance has only its serialized members set.
            EmailAddress = emailAddress;
            Permission = permission;
        }
    }
}
