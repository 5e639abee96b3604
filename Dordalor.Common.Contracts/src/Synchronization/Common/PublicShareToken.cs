using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// Represents a public share token. 
    /// Contains the public landing page URL for the share (to be sent to people) and the download URL of the token.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class PublicShareToken
    {
        /// <summary>
        /// Public landing page URL. (Do not automatically resolve.)
        /// </summary>
        [DataMember(Name = "LandingPageUrl", IsRequired = true, Order = 0)]
        public string LandingPageUrl;

        /// <summary>
        /// Download url. (Automatically resolves to the file contents.)
        /// </summary>
        [DataMember(Name = "DownloadUrl", IsRequired = true, Order = 1)]
        public string DownloadUrl;
    }
}
