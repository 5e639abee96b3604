using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// Virtual Folder information. Used when communicating with client.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class VirtualFolderRecord : IVirtualFolderId
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public VirtualFolderRecord()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="original">original folder</param>
        public VirtualFolderRecord(VirtualFolderRecord original)
        {
            // Copies members one by one, so a member added to this class must also be added here.
            // A null original throws NullReferenceException.
            VirtualFolderId = original.VirtualFolderId;
            VirtualFolderToken = original.VirtualFolderToken;
            FolderType = original.FolderType;
            DirectoryPath = original.DirectoryPath;
            FriendlyName = original.FriendlyName;
            MappedToCurrentMachine = original.MappedToCurrentMachine;
            DownloadEnabled = original.DownloadEnabled;
            UploadEnabled = original.UploadEnabled;
            OwnerFirstName = original.OwnerFirstName;
            OwnerLastName = original.OwnerLastName;
            OwnerEmail = original.OwnerEmail;
            // A null original.SharingParticipants stays null in the copy. An empty array gives an
            // empty copy.
            if (original.SharingParticipants != null)
            {
                SharingParticipants = new SharingParticipant[original.SharingParticipants.Length];

                for (int i = 0; i < original.SharingParticipants.Length; i++)
                {
                    // Each participant is copied into a new object, so editing the copy's
                    // participants leaves the original's unchanged.
                    SharingParticipants[i] = new SharingParticipant(original.SharingParticipants[i]);
                }
            }

            ResetInMemoryTree = original.ResetInMemoryTree;
            // AddedParticipants and RemovedParticipants are not data members. A deserialized
            // record has them null because field initializers do not run during deserialization;
            // its copy gets empty lists. The new list holds the same NewSharingParticipant objects
            // as the original.
            AddedParticipants = new List<NewSharingParticipant>(original.AddedParticipants ?? new List<NewSharingParticipant>());
            // Strings cannot be changed, so a new list of the same strings fully separates the
            // copy.
            RemovedParticipants = new List<string>(original.RemovedParticipants ?? new List<string>());
            Permission = original.Permission;
        }

        /// <summary>
        /// Unique numeric id of the virtual folder.
        /// This id is unique per user, not unique global across all virtual folders in the system.
        /// This is because folder id is a client-side concept used when referencing local FS paths.
        /// </summary>
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        /// <summary>
        /// Virtual folder unique token.
        /// </summary>
        [DataMember(Name = "VirtualFolderToken", IsRequired = true, Order = 1)]
        public string VirtualFolderToken;

        /// <summary>
        /// The folder type of this virtual folder.
        /// </summary>
        [DataMember(Name = "FolderType", IsRequired = true, Order = 2)]
        public VirtualFolderType FolderType;

        /// <summary>
        /// Virtual folder directory path, relative to current users account root.
        /// </summary>
        [DataMember(Name = "DirectoryPath", IsRequired = true, Order = 3)]
        public string DirectoryPath;

        /// <summary>
        /// A name given to the folder by the user. Cannot contain a / or \ character
        /// </summary>
        [DataMember(Name = "FriendlyName", IsRequired = false, Order = 4)]
        public string FriendlyName;

        /// <summary>
        /// If true then this virtual folder has been mapped to current machine, otherwise the virtual folder has just been announced. 
        /// This means that a mapping operation must be invoked to perform complete synchronizations.
        /// </summary>
        [DataMember(Name = "MappedToCurrentMachine", IsRequired = true, Order = 5)]
        public bool MappedToCurrentMachine;

        /// <summary>
        /// If true, then download is enabled on the virtual folder for the current user.
        /// </summary>
        [DataMember(Name = "DownloadEnabled", IsRequired = true, Order = 6)]
        public bool DownloadEnabled;

        /// <summary>
        /// If true, then upload is enabled on the virtual folder for the current user.
        /// </summary>
        [DataMember(Name = "UploadEnabled", IsRequired = true, Order = 7)]
        public bool UploadEnabled;

        /// <summary>
        /// Firsts name of the owner of this virtual folder.
        /// </summary>
        [DataMember(Name = "OwnerFirstName", IsRequired = true, Order = 8)]
        public string OwnerFirstName;

        /// <summary>
        /// Last name of the owner of this virtual folder.
        /// </summary>
        [DataMember(Name = "OwnerLastName", IsRequired = true, Order = 9)]
        public string OwnerLastName;

        /// <summary>
        /// The email address of the owner of this virtual folder.
        /// </summary>
        [DataMember(Name = "OwnerEmail", IsRequired = true, Order = 10)]
        public string OwnerEmail;

        /// <summary>
        /// The list of sharing participants for this virtual folder.
        /// </summary>
        [DataMember(Name = "SharingParticipants", IsRequired = true, Order = 11)]
        public SharingParticipant[] SharingParticipants;

        /// <summary>
        /// The permission set for the current user.
        /// </summary>
        [DataMember(Name = "Permission", IsRequired = false, Order = 12)]
        public SharingPermission Permission;

        /// <summary>
        /// Reset participants when syncing this VirtualFolder in-memory
        /// </summary>
        public bool ResetInMemoryTree;

        /// <summary>
        /// Sharing participants that should be added on client.
        /// </summary>
        public List<NewSharingParticipant> AddedParticipants = new List<NewSharingParticipant>();

        /// <summary>
        /// Sharing participants that should be removed on client.
        /// </summary>
        public List<string> RemovedParticipants = new List<string>();

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Example output: "Docs, id:4, mapped". Meant for display and logs.
            return DirectoryPath + ", id:" + VirtualFolderId + ", " +
                   (MappedToCurrentMachine ? "mapped" : "not mapped");
        }
    }
}
