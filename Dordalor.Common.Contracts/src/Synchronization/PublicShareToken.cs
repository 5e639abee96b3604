/*
 * Data contract returning two required URLs for a public share: a landing page and a direct
 * download.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    [DataContract]
    public class PublicShareToken
    {
        [DataMember(Name="LandingPageUrl", IsRequired=true, Order=0)]
        public string LandingPageUrl;

        [DataMember(Name="DownloadUrl", IsRequired=true, Order=1)]
        public string DownloadUrl;
    }
}
