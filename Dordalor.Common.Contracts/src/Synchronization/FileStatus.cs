/*
 * Data contract reporting, for one path in a virtual folder, whether that file is in the data
 * store.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class FileStatus
    {
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId;

        [DataMember(Name="VirtualPath", IsRequired=true, Order=1)]
        public string VirtualPath;

        [DataMember(Name="InDataStore", IsRequired=true, Order=2)]
        public bool InDataStore;
    }
}
