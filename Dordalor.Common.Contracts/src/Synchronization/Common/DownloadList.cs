using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// List of downloads scheduled for download on client. Contains list of files, directories and DownloadUrl.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class DownloadList
    {
        /// <summary>
        /// List of files to download.
        /// </summary>
        [DataMember(Name = "Files", Order = 0, IsRequired = true)]
        public DownloadFile[] Files;

        /// <summary>
        /// List of files to remove on the client.
        /// </summary>
        [DataMember(Name = "DeleteFiles", Order = 1, IsRequired = true)]
        public VirtualFile[] DeleteFiles;

        /// <summary>
        /// List of directories to remove on the client.
        /// </summary>
        [DataMember(Name = "DeleteDirectories", Order = 2, IsRequired = true)]
        public DirectoryEntry[] DeleteDirectories;

        /// <summary>
        /// Number of files to download.
        /// </summary>
        [DataMember(Name = "NumFilesToDownload", Order = 3, IsRequired = true)]
        public int NumFilesToDownload;

        /// <summary>
        /// A total number of bytes to download.
        /// </summary>
        [DataMember(Name = "NumBytesToDownload", Order = 4, IsRequired = true)]
        public long NumBytesToDownload;

        /// <summary>
        /// Url from which all the files should be downloaded with SOAP MTOM requests. This might be the same as the main Dordalor Client endpoint, or it could be some other place.
        /// </summary>
        [DataMember(Name = "DownloadUrl", Order = 5, IsRequired = true)]
        public string DownloadUrl;
    }
}
