using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// DirectoryEntry, contains deltas and states of directories.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class DirectoryEntry : IVirtualFolderId
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryEntry"/> class.
        /// </summary>
        public DirectoryEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryEntry"/> class.
        /// </summary>
        /// <param name="virtualFolderId">The virtual folder id.</param>
        /// <param name="virtualPath">The virtual path.</param>
        /// <param name="status">The status.</param>
        public DirectoryEntry(int virtualFolderId, string virtualPath, DirectoryEntryStatus status)
        {
            // VirtualFolderId is an auto property carrying the data member, while VirtualPath and
            // Status are public fields. Both kinds are serialized by name and order, not by how
            // they are declared.
            VirtualFolderId = virtualFolderId;
            VirtualPath = virtualPath;
            Status = status;
        }

        /// <summary>
        /// Numeric id of VirtualFolder
        /// </summary>
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        /// <summary>
        /// Virtual path of this entry inside the VirtualFolder.
        /// Virtual path must be relative and forward slashes are used as separators.
        /// </summary>
        [DataMember(Name = "VirtualPath", IsRequired = true, Order = 1)]
        public string VirtualPath;

        /// <summary>
        /// Status of this entry.
        /// </summary>
        [DataMember(Name = "Status", IsRequired = true, Order = 2)]
        public DirectoryEntryStatus Status;
    }
}
