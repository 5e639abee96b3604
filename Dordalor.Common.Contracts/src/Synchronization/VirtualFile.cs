/*
 * Data contract identifying a file by virtual folder id, path and name, all of them required.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class VirtualFile : IVirtualFolderId
    {
        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 0)]
        public int VirtualFolderId { get; set; }

        [DataMember(Name="VirtualPath", IsRequired=true, Order=1)]
        public string VirtualPath;

        [DataMember(Name = "Filename", IsRequired = true, Order = 2)]
        public string Filename;

        public VirtualFile()
        {
        }

        /// <summary>
        /// Sets all three members; the parameterless constructor leaves them null or 0 for callers
        /// that fill them in later.
        /// </summary>
        public VirtualFile(int virtualFolderId, string virtualPath, string filename)
        {
            VirtualFolderId = virtualFolderId;
            VirtualPath = virtualPath;
            Filename = filename;
        }
    }
}
