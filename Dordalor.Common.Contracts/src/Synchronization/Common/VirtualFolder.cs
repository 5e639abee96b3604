using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// VirtualFolder client identified object
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class VirtualFolder
    {
        /// <summary>
        /// The folder type of this virtual folder
        /// </summary>
        [DataMember(Name = "FolderType", IsRequired = true, Order = 0)]
        public VirtualFolderType FolderType;

        /// <summary>
        /// Virtual folder directory path, relative to current users account root.
        /// </summary>
        [DataMember(Name = "DirectoryPath", IsRequired = true, Order = 1)]
        public string DirectoryPath;

        /// <summary>
        /// A name given to the folder by the user. Cannot contain a / or \ character
        /// </summary>
        [DataMember(Name = "FriendlyName", IsRequired = false, Order = 2)]
        public string FriendlyName;
    }
}
