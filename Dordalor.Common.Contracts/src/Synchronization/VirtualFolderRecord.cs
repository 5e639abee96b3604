/*
 * Data contract for a virtual folder as seen by one account: ids, type, path, ownership, sync
 * flags, sharing participants and permission. Three extra members carry pending changes but have
 * no DataMember attribute, so they are left out of serialization. The copy constructor produces a
 * new record whose participant array and lists can be changed without touching the original.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    /// <summary>
    /// DataContract for VirtualFolderRecord
    /// </summary>
    [DataContract]
    public class VirtualFolderRecord : IVirtualFolderId
    {
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        [DataMember(Name = "VirtualFolderToken", IsRequired = true, Order = 1)]
        public string VirtualFolderToken;    // used so local UI can figure out what local mappings can be deleted

        [DataMember(Name = "FolderType", IsRequired = true, Order = 2)]
        public VirtualFolderType FolderType;

        [DataMember(Name = "DirectoryPath", IsRequired = true, Order = 3)]
        public string DirectoryPath;

        [DataMember(Name = "FriendlyName", IsRequired = false, Order = 4)]
        public string FriendlyName;     // Human-friendly display name for this folder

        [DataMember(Name = "MappedToCurrentMachine", IsRequired = true, Order = 5)]
        public bool MappedToCurrentMachine;

        [DataMember(Name = "DownloadEnabled", IsRequired = true, Order = 6)]
        public bool DownloadEnabled;

        [DataMember(Name = "UploadEnabled", IsRequired = true, Order = 7)]
        public bool UploadEnabled;

        [DataMember(Name = "OwnerFirstName", IsRequired = true, Order = 8)]
        public string OwnerFirstName;

        [DataMember(Name = "OwnerLastName", IsRequired = true, Order = 9)]
        public string OwnerLastName;

        [DataMember(Name = "OwnerEmail", IsRequired = true, Order = 10)]
        public string OwnerEmail;

        [DataMember(Name = "SharingParticipants", IsRequired = true, Order = 11)]
        public SharingParticipant[] SharingParticipants;

        /// <summary>
        /// Optional and last in Order; when the element is absent, Permission is 0, which is
        /// ReadWrite.
        /// </summary>
        [DataMember(Name = "Permission", IsRequired = false, Order = 12)]
        public SharingPermission Permission;

        // metadata used to transfer changes to folder data
        public bool ResetInMemoryTree;
        /// <summary>
        /// Initialized here, but DataContractSerializer runs no initializers or constructors, so a
        /// deserialized record has both lists null.
        /// </summary>
        public List<NewSharingParticipant> AddedParticipants = new List<NewSharingParticipant>();
        public List<string> RemovedParticipants = new List<string>();


        public VirtualFolderRecord()
        {
        }
        /// <summary>
        /// Copies each member in turn; a null original throws NullReferenceException.
        /// </summary>
        public VirtualFolderRecord(VirtualFolderRecord original)
        {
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
            // Deep-copies the participants with the SharingParticipant copy constructor; a null
            // array stays null, and a zero-length array yields a new empty array.
            if (original.SharingParticipants != null)
            {
                SharingParticipants = new SharingParticipant[original.SharingParticipants.Length];
                for (int i = 0; i < original.SharingParticipants.Length; i++)
                    SharingParticipants[i] = new SharingParticipant(original.SharingParticipants[i]);
            }

            ResetInMemoryTree = original.ResetInMemoryTree;
            // New lists mean that adding or removing entries does not affect the original, though
            // the NewSharingParticipant objects themselves are shared. The null checks cover
            // deserialized originals, whose lists are null.
            AddedParticipants = new List<NewSharingParticipant>(original.AddedParticipants ?? new List<NewSharingParticipant>());
            RemovedParticipants = new List<string>(original.RemovedParticipants ?? new List<string>());

            Permission = original.Permission;
        }

        public override string ToString()
        {
            // For path C:\Docs, id 7 and mapped true this gives "C:\Docs, id:7, mapped"; a null
            // path adds nothing to the string.
            return DirectoryPath + ", id:" + VirtualFolderId + ", " + (MappedToCurrentMachine == true ? "mapped" : "not mapped");
        }
    }
}
