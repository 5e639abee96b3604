/*
 * Carries version details and two locations as plain strings. No member is required, so a missing
 * element reads back as null, and Order fixes the element sequence.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Version.Common
{
    [DataContract(Name = "ClientVersionMessage", Namespace = "")]
    public class ClientVersionMessage
    {
        [DataMember(Name = "CurrentVersion", Order = 0)] 
        public string CurrentVersion
        {
            get; 
            set;
        }

        [DataMember(Name = "RequiredVersion", Order = 1)] 
        public string RequiredVersion
        {
            get; 
            set;
        }

        [DataMember(Name = "Location", Order = 2)] 
        public string Location
        {
            get; 
            set;
        }

        [DataMember(Name = "ReleaseNotesURL", Order = 3)] 
        public string ReleaseNotesURL
        {
            get; 
            set;
        }
    }
}
