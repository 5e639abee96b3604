/*
 * Data contract describing one file queued for download: a token, its location, size, UTC
 * timestamps, creator and data source names, and whether to overwrite. All ten members are
 * required and are serialized in the Order given.
 */
using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class DownloadFile
    {
        [DataMember(Name = "Token", IsRequired = true, Order = 0)]
        public string Token;

        [DataMember(Name = "VirtualFolderId", IsRequired = true, Order = 1)]
        public int VirtualFolderId;

        [DataMember(Name="VirtualPath", IsRequired=true, Order=2)]
        public string VirtualPath;

        [DataMember(Name="Filename", IsRequired=true, Order=3)]
        public string Filename;

        [DataMember(Name="Length", IsRequired=true, Order=4)]
        public long Length;

        [DataMember(Name="CreationTimeUtc", IsRequired=true, Order=5)]
        public DateTime CreationTimeUtc;

        [DataMember(Name="LastWriteTimeUtc", IsRequired=true, Order=6)]
        public DateTime LastWriteTimeUtc;

        [DataMember(Name="CreatorName", IsRequired=true, Order=7)]
        public string CreatorName;

        [DataMember(Name="DataSourceName", IsRequired=true, Order=8)]
        public string DataSourceName;

        [DataMember(Name="Overwrite", IsRequired=true, Order=9)]
        public bool Overwrite;

        /// <summary>
        /// Joins folder id, path and file name with no separator, then brackets the rest; for 5,
        /// "/a/", "b.txt", "x", "y", true it gives 5/a/b.txt [x] [y] [True].
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}{1}{2} [{3}] [{4}] [{5}]",
                   VirtualFolderId, VirtualPath, Filename, CreatorName, DataSourceName, Overwrite);
        }
    }
}
