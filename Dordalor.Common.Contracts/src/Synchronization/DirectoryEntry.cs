/*
 * Data contract for one directory change inside a virtual folder: folder id, path and status,
 * serialized in that fixed order, with each element required on read.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class DirectoryEntry : IVirtualFolderId
    {
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        [DataMember(Name = "VirtualPath", IsRequired = true, Order = 1)]
        public string VirtualPath;

        [DataMember(Name = "Status", IsRequired = true, Order = 2)]
        public DirectoryEntryStatus Status;

        public DirectoryEntry()
        {
        }

        /// <summary>
        /// Sets all three required members at once; deserialization does not call this constructor
        /// and sets the members directly.
        /// </summary>
        public DirectoryEntry(int virtualFolderId, string virtualPath, DirectoryEntryStatus status)
        {
            VirtualFolderId = virtualFolderId;
            VirtualPath = virtualPath;
            Status = status;
        }
    }
}
