using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Version
{
    /// <summary>
    /// Information required to check if a client needs updating.
    /// </summary>
    [DataContract]
    public class ClientAutoUpdateInfo
    {
        /// <summary>
        /// If true, this client is out of date and upgrade is required.
        /// </summary>
        [DataMember(Name = "UpgradeRequired", Order = 0, IsRequired = true)]
        public bool UpgradeRequired;

        /// <summary>
        /// The version of the latest service release that the client should upgrade to.
        /// </summary>
        [DataMember(Name = "CurrentVersion", Order = 1, IsRequired = true)]
        public System.Version CurrentVersion;

        /// <summary>
        /// The url to the platform specific download for x86.
        /// </summary>
        [DataMember(Name = "X86DownloadUrl", Order = 2, IsRequired = true)]
        public string X86DownloadUrl;

        /// <summary>
        /// The url to the platform specific download for x64.
        /// </summary>
        [DataMember(Name = "X64DownloadUrl", Order = 3, IsRequired = true)]
        public string X64DownloadUrl;

        /// <summary>
        /// The url to the release notes for the new version.
        /// </summary>
        [DataMember(Name = "ReleaseNotesUrl", Order = 4, IsRequired = true)]
        public string ReleaseNotesUrl;
    }
}
