/*
 * Data contract for one file change inside a virtual folder, carrying its size, hash, UTC
 * timestamps, sync priority and status. Members serialize in Order 0 to 8, and all but the last
 * are required.
 */
using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class FileEntry : IVirtualFolderId
    {
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        [DataMember(Name="VirtualPath", IsRequired=true, Order=1)]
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

        /// <summary>
        /// Optional: when the element is absent on read, the field stays null.
        /// </summary>
        [DataMember(Name = "BranchFileName", IsRequired = false, Order = 8)]
        public string BranchFileName;
    }
}
