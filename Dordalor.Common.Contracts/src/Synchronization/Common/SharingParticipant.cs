using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// Sharing particpant.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class SharingParticipant
    {
        /// <summary>
        /// Email address of sharing participant.
        /// </summary>
        [DataMember(Name = "EmailAddress", IsRequired = true, Order = 0)]
        public string EmailAddress;

        /// <summary>
        /// First name of sharing participant.
        /// </summary>
        [DataMember(Name = "FirstName", IsRequired = true, Order = 1)]
        public string FirstName;

        /// <summary>
        /// Last name of sharing participant.
        /// </summary>
        [DataMember(Name = "LastName", IsRequired = true, Order = 2)]
        public string LastName;

        /// <summary>
        /// Email address of the user who invited the sharing participant.
        /// </summary>
        [DataMember(Name = "InvitedByEmailAddress", IsRequired = true, Order = 3)]
        public string InvitedByEmailAddress;

        /// <summary>
        /// First name of the user who invited the sharing participant.
        /// </summary>
        [DataMember(Name = "InvitedByFirstName", IsRequired = true, Order = 4)]
        public string InvitedByFirstName;

        /// <summary>
        /// Last name of the user who invited the sharing participant.
        /// </summary>
        [DataMember(Name = "InvitedByLastName", IsRequired = true, Order = 5)]
        public string InvitedByLastName;

        /// <summary>
        /// True if remove sharing participant operation can be called, otherwise False if the attempt will fail.
        /// </summary>
        [DataMember(Name = "CanRemove", IsRequired = true, Order = 6)]
        public bool CanRemove;

        /// <summary>
        /// True if the virtual root has been shared with the sharing participant.
        /// False if the virtual root has only been announced to (no action happened on the clients yet).
        /// </summary>
        [DataMember(Name = "Mapped", IsRequired = true, Order = 7)]
        public bool Mapped;

        /// <summary>
        /// Share permission of this participant.
        /// </summary>
        [DataMember(Name = "Permission", IsRequired = true, Order = 8)]
        public SharingPermission Permission;


        /// <summary>
        /// Initializes a new instance of the <see cref="SharingParticipant"/> class.
        /// </summary>
        public SharingParticipant()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharingParticipant"/> class.
        /// </summary>
        /// <param name="other">The other SharingParticipant.</param>
        public SharingParticipant(SharingParticipant other)
        {
            // Copies every data member one by one, so a member added to this class must also be
            // added here. A null other throws NullReferenceException.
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
