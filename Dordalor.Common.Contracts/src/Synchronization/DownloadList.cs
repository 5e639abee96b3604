/*
 * Data contract for a download batch: files to fetch, files and directories to delete, totals of
 * files and bytes, and the URL to download from.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class DownloadList
    {
        [DataMember(Name = "Files", IsRequired = true, Order = 0)]
        public DownloadFile[] Files;

        [DataMember(Name = "DeleteFiles", IsRequired = true, Order = 1)]
        public VirtualFile[] DeleteFiles;

        [DataMember(Name = "DeleteDirectories", IsRequired = true, Order = 2)]
        public DirectoryEntry[] DeleteDirectories;

        [DataMember(Name = "NumFilesToDownload", IsRequired = true, Order = 3)]
        public int NumFilesToDownload;

        /// <summary>
        /// The byte total is a long, so totals beyond int range fit, while the file count stays an
        /// int.
        /// </summary>
        [DataMember(Name = "NumBytesToDownload", IsRequired = true, Order = 4)]
        public long NumBytesToDownload;

        [DataMember(Name = "DownloadUrl", IsRequired = true, Order = 5)]
        public string DownloadUrl;
    }
}
