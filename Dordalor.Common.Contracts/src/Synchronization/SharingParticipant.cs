/*
 * Data contract describing one member of a share: name and email, who invited them, whether they
 * can be removed, a Mapped flag and their permission. The copy constructor duplicates all nine
 * members field by field.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    
    [DataContract]
    public class SharingParticipant
    {
        [DataMember(Name = "EmailAddress", IsRequired = true, Order = 0)]
        public string EmailAddress;

        [DataMember(Name = "FirstName", IsRequired = true, Order = 1)]
        public string FirstName;

        [DataMember(Name = "LastName", IsRequired = true, Order = 2)]
        public string LastName;

        [DataMember(Name = "InvitedByEmailAddress", IsRequired = true, Order = 3)]
        public string InvitedByEmailAddress;

        [DataMember(Name = "InvitedByFirstName", IsRequired = true, Order = 4)]
        public string InvitedByFirstName;

        [DataMember(Name = "InvitedByLastName", IsRequired = true, Order = 5)]
        public string InvitedByLastName;

        [DataMember(Name = "CanRemove", IsRequired = true, Order = 6)]
        public bool CanRemove;

        [DataMember(Name = "Mapped", IsRequired = true, Order = 7)]
        public bool Mapped;

        [DataMember(Name = "Permission", IsRequired = true, Order = 8)]
        public SharingPermission Permission;

        /// <summary>
        /// Used when the members are set one by one; deserialization does not run it.
        /// </summary>
        public SharingParticipant()
        {
        }

        /// <summary>
        /// Copies every member one by one; strings are immutable and the rest are values, so
        /// changing the copy leaves other unchanged. A null other throws NullReferenceException.
        /// </summary>
        public SharingParticipant(SharingParticipant other)
        {
            EmailAddress = other.EmailAddress;
            FirstName = other.FirstName;
            LastName = other.LastName;
            InvitedByEmailAddress = other.InvitedByEmailAddress;
            InvitedByFirstName = other.InvitedByFirstName;
            InvitedByLastName = other.InvitedByLastName;
            CanRemove = other.CanRemove;
            Mapped = other.Mapped;
            Permission = other.Permission;
        }
    }
}
