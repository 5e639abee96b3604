using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// File status.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileStatus
    {
        /// <summary>
        /// The numeric id of the virtual folder.
        /// </summary>
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId;

        /// <summary>
        /// Virtual path of the file.
        /// </summary>
        [DataMember(Name = "VirtualPath", IsRequired = true, Order = 1)]
        public string VirtualPath;

        /// <summary>
        /// Whether the file is in DataStore. If file is not in DataStore, an upload should be scheduled, otherwise we should request download of the file.
        /// </summary>
        [DataMember(Name = "InDataStore", IsRequired = true, Order = 2)]
        public bool InDataStore;
    }
}
