/*
 * Data contract describing a folder to sync by type, directory path and an optional display name.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    /// <summary>
    /// DataContract for VirtualFolder
    /// </summary>
    [DataContract]
    public class VirtualFolder
    {
        [DataMember(Name = "FolderType", IsRequired = true, Order = 0)]
        public VirtualFolderType FolderType;

        [DataMember(Name = "DirectoryPath", IsRequired = true, Order = 1)]
        public string DirectoryPath;

        [DataMember(Name = "FriendlyName", IsRequired = false, Order = 2)]
        public string FriendlyName;

        /// <summary>
        /// Until it is set, FolderType holds 0, which matches no VirtualFolderType member.
        /// </summary>
        public VirtualFolder()
        {
        }
    }
}
