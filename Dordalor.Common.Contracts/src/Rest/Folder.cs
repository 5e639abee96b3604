using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Rest {
    /// <summary>
    /// A folder inside a sync point, given by its path relative to the sync point.
    /// </summary>
    [DataContract(Name = "Folder", Namespace = "")]
    public class Folder {
        [DataMember(Name = "VirtualFolder", Order = 0)]
        public SyncPoint VirtualFolder { get; set; }

        [DataMember(Name = "VirtualFolderRelativePath", Order = 1)]
        public string VirtualFolderRelativePath { get; set; }
    }
}
