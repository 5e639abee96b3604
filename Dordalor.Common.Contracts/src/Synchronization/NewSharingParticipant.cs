/*
 * Data contract naming a person to add to a share by email address, with the permission to grant.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    
    [DataContract]
    public class NewSharingParticipant
    {
        [DataMember(Name = "EmailAddress", IsRequired = true, Order = 0)]
        public string EmailAddress;

        [DataMember(Name = "Permission", IsRequired = true, Order = 1)]
        public SharingPermission Permission;

        /// <summary>
        /// This is the only constructor; deserialization does not call it and fills both fields
        /// directly.
        /// </summary>
        public NewSharingParticipant(string emailAddress, SharingPermission permission)
        {
            EmailAddress = emailAddress;
            Permission = permission;
        }
    }
}
