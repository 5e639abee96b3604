/*
 * Data contract for an upload batch: files to send, counts and byte totals already uploaded and
 * still to upload, and the upload URL.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class UploadList
    {
        [DataMember(Name = "Files", IsRequired = true, Order = 0)]
        public VirtualFile[] Files;

        [DataMember(Name = "NumFilesUploaded", IsRequired = true, Order = 1)]
        public int NumFilesUploaded;

        [DataMember(Name = "NumFilesToUpload", IsRequired = true, Order = 2)]
        public int NumFilesToUpload;

        /// <summary>
        /// Byte counters are longs and file counters are ints, so byte totals above int range still
        /// fit.
        /// </summary>
        [DataMember(Name = "NumBytesUploaded", IsRequired = true, Order = 3)]
        public long NumBytesUploaded;

        [DataMember(Name = "NumBytesToUpload", IsRequired = true, Order = 4)]
        public long NumBytesToUpload;

        [DataMember(Name = "UploadUrl", IsRequired = true, Order = 5)]
        public string UploadUrl;
    }
}
