using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// File to download from the service.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class DownloadFile
    {
        /// <summary>
        /// Unique token used to get the WCF service address.
        /// </summary>
        [DataMember(Name = "Token", Order = 0, IsRequired = true)]
        public string Token;

        /// <summary>
        /// Unique numeric id of the virtual folder that contains the file.
        /// </summary>
        [DataMember(Name = "VirtualFolderId", Order = 1, IsRequired = true)]
        public int VirtualFolderId;

        /// <summary>
        /// Virtual path of file in its virtual directory. This is a canonical path, so the clients join with their local path to find the actual file on disk.
        /// </summary>
        [DataMember(Name = "VirtualPath", Order = 2, IsRequired = true)]
        public string VirtualPath;

        /// <summary>
        /// Filename of the file.
        /// </summary>
        [DataMember(Name = "Filename", Order = 3, IsRequired = true)]
        public string Filename;

        /// <summary>
        /// Length of the files.
        /// </summary>
        [DataMember(Name = "Length", Order = 4, IsRequired = true)]
        public long Length;

        /// <summary>
        /// Creation time of the file on the server.
        /// </summary>
        [DataMember(Name = "CreationTimeUtc", Order = 5, IsRequired = true)]
        public DateTime CreationTimeUtc;

        /// <summary>
        /// Last write time of the file on the server.
        /// </summary>
        [DataMember(Name = "LastWriteTimeUtc", Order = 6, IsRequired = true)]
        public DateTime LastWriteTimeUtc;

        /// <summary>
        /// The name of the person who is creating this sync message
        /// </summary>
        [DataMember(Name = "CreatorName", Order = 7, IsRequired = true)]
        public string CreatorName;

        /// <summary>
        /// The name of the machine from which the sync message was sent
        /// </summary>
        [DataMember(Name = "DataSourceName", Order = 8, IsRequired = true)]
        public string DataSourceName;

        /// <summary>
        /// If false always rename instead of overwrite.
        /// </summary>
        [DataMember(Name = "Overwrite", Order = 9, IsRequired = true)]
        public bool Overwrite;


        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // There is no separator between folder id, path and filename. Folder 3, path "a/" and
            // file "b.txt" print as "3a/b.txt", so this text is for logs and cannot be parsed
            // back.
            return string.Format("{0}{1}{2} [{3}] [{4}] [{5}]", VirtualFolderId, VirtualPath, Filename, CreatorName, DataSourceName, Overwrite);
        }
    }
}
