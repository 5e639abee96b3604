using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// File prepared for upload.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class VirtualFile : IVirtualFolderId
    {
        /// <summary>
        /// Backing field for VirtualFolderId. The data member attribute is on the property, so the
        /// wire name comes from the property and this field name never appears in the message.
        /// </summary>
        private int virtualFolderId;

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualFile"/> class.
        /// </summary>
        public VirtualFile()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualFile"/> class.
        /// </summary>
        /// <param name="virtualFolderId">The virtual folder id.</param>
        /// <param name="virtualPath">The virtual path.</param>
        /// <param name="filename">The filename.</param>
        public VirtualFile(int virtualFolderId, string virtualPath, string filename)
        {
            // Sets the field directly. This has the same effect as going through the
            // VirtualFolderId setter, which only assigns.
            this.virtualFolderId = virtualFolderId;
            VirtualPath = virtualPath;
            Filename = filename;
        }

        /// <summary>
        /// Numeric id of the virtual folder. This id is unique per user, not unique global across all virtual folders in the system.
        /// This is because folder id is used by client when referencing local FS paths.
        /// </summary>
        [DataMember(Name = "VirtualFolderId", Order = 0, IsRequired = true)]
        public int VirtualFolderId
        {
            get { return virtualFolderId; }
            set { virtualFolderId = value; }
        }

        /// <summary>
        /// Path of a file inside a virtual folder. Usually relative to the virtual folder on any given client machine, but can also refer to some canonical id.
        /// </summary>
        [DataMember(Name = "VirtualPath", Order = 1, IsRequired = true)]
        public string VirtualPath;

        /// <summary>
        /// Filename of file to upload
        /// </summary>
        [DataMember(Name = "Filename", Order = 2, IsRequired = true)]
        public string Filename;
    }
}
