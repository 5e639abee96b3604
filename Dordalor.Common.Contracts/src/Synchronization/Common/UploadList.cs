using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// A list of files to upload, as well as url at which they must be uploaded.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class UploadList
    {
        /// <summary>
        /// List of prepared files to upload.
        /// </summary>
        [DataMember(Name = "Files", Order = 0, IsRequired = true)]
        public VirtualFile[] Files;
        /// <summary>
        /// Number of files uploaded so far.
        /// </summary>
        [DataMember(Name = "NumFilesUploaded", Order = 1, IsRequired = true)]
        public int NumFilesUploaded;
        /// <summary>
        /// Number of files remaining to upload.
        /// </summary>
        [DataMember(Name = "NumFilesToUpload", Order = 2, IsRequired = true)]
        public int NumFilesToUpload;
        /// <summary>
        /// Number of bytes uploaded so far.
        /// </summary>
        [DataMember(Name = "NumBytesUploaded", Order = 3, IsRequired = true)]
        public long NumBytesUploaded;
        /// <summary>
        /// Number of bytes remaining to upload.
        /// </summary>
        [DataMember(Name = "NumBytesToUpload", Order = 4, IsRequired = true)]
        public long NumBytesToUpload;
        /// <summary>
        /// Url to use when uploading. This might be different from WCF service address to support eg. multi-part uploads of arbitrary size.
        /// </summary>
        [DataMember(Name = "UploadUrl", Order = 5, IsRequired = true)]
        public string UploadUrl;

        /// <summary>
        /// Denotes whether the target for this upload list supports GZIP.
        /// </summary>
        [DataMember(Name = "SupportsGzip", Order = 6, IsRequired = true)]
        public bool SupportsGzip;

        /// <summary>
        /// Denotes whether the files to upload are limited by the users quota, or by the list max file count.
        /// </summary>
        [DataMember(Name = "LimitedByQuota", Order = 7, IsRequired = true)]
        public bool LimitedByQuota;
    }
}
