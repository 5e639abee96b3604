/*
 * Holds the wire shapes for file synchronization: message contracts that put a session key in a
 * SOAP header and file arrays in the body, and data contracts for single file entries and hashes.
 * Changing any Name, Namespace or Order here changes the XML and breaks peers built against the
 * old shape. FileEntry is the one type that exposes its folder id through IVirtualFolderId.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    [MessageContract]
    public class OutOfBandRemovalFileData
    {
        /// <summary>
        /// MustUnderstand makes the receiver reject the message unless it processes this header.
        /// </summary>
        [MessageHeader(MustUnderstand = true, Name = "SessionKey", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        [MessageBodyMember(Name = "Files", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public VirtualFile[] Files;
    }

    [MessageContract]
    public class FileStatuses
    {
        /// <summary>
        /// The field is lower case but travels as FileStatuses, and this reply carries no session
        /// key header.
        /// </summary>
        [MessageBodyMember(Name = "FileStatuses", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public FileStatus[] fileStatuses;
    }

    /// <summary>
    /// Has no folder id of its own, so each FileEntry in Files names its own folder.
    /// </summary>
    [MessageContract]
    public class FileData
    {
        [MessageHeader(MustUnderstand = true, Name = "SessionKey", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        [MessageBodyMember(Name = "Files", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public FileEntry[] Files;
    }

    /// <summary>
    /// VirtualFolderId is a field-backed property because IVirtualFolderId requires a property; the
    /// other members are public fields.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileEntry : IVirtualFolderId
    {
        public FileEntry() 
        {
        }

        /// <summary>
        /// Sets every required member; BranchFileName stays null, which is allowed since it is the
        /// one optional member.
        /// </summary>
        public FileEntry(int virtualFolderId, string virtualPath, long length, byte[] sha512Hash, DateTime creationTimeUtc, DateTime lastWriteTimeUtc, byte syncPriority, FileEntryStatus status)
        {
            VirtualFolderId = virtualFolderId;
            VirtualPath = virtualPath;
            Length = length;
            Sha512Hash = sha512Hash;
            CreationTimeUtc = creationTimeUtc;
            LastWriteTimeUtc = lastWriteTimeUtc;
            SyncPriority = syncPriority;
            Status = status;
        }

        private int virtualFolderId;

        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId
        {
            get { return virtualFolderId; }
            set { virtualFolderId = value; }
        }

        [DataMember(Name = "VirtualPath", IsRequired = true, Order = 1)]
        public string VirtualPath;

        [DataMember(Name = "Length", IsRequired = true, Order = 2)]
        public long Length;

        [DataMember(Name = "Sha512Hash", IsRequired = true, Order = 3)]
        public byte[] Sha512Hash;

        [DataMember(Name = "CreationTimeUtc", IsRequired = true, Order = 4)]
        public DateTime CreationTimeUtc;

        [DataMember(Name = "LastWriteTimeUtc", IsRequired = true, Order = 5)]
        public DateTime LastWriteTimeUtc;

        /// <summary>
        /// A byte, so priorities range from 0 to 255.
        /// </summary>
        [DataMember(Name = "SyncPriority", IsRequired = true, Order = 6)]
        public byte SyncPriority;

        [DataMember(Name = "Status", IsRequired = true, Order = 7)]
        public FileEntryStatus Status;

        [DataMember(Name = "BranchFileName", IsRequired = false, Order = 8)]
        public string BranchFileName;
    }

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileHash  
    {
        [DataMember(Name = "Sha256", IsRequired = true, Order = 0)]
        public byte[] Sha256;

        [DataMember(Name = "Length", IsRequired = true, Order = 1)]
        public long Length;
    }

    /// <summary>
    /// Base members Sha256 and Length are written first, then Stored, matching its Order of 2.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileHashStored : FileHash
    {
        [DataMember(Name = "Stored", IsRequired = true, Order = 2)]
        public bool Stored;
    }
}
