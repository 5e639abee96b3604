using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Rest {
    /// <summary>
    /// Report of an error the client did not handle.
    /// </summary>
    [DataContract(Name = "ClientUnhandledError", Namespace = "")]
    public class ClientUnhandledError {
        /// <summary>
        /// No member is required, so a report missing an element reads that property as null.
        /// </summary>
        [DataMember(Name = "ClientVersion", Order = 0)]
        public string ClientVersion { get; set; }

        [DataMember(Name = "ErrorSubject", Order = 1)]
        public string ErrorSubject { get; set; }

        [DataMember(Name = "ErrorDetails", Order = 2)]
        public string ErrorDetails { get; set; }

        [DataMember(Name = "Token", Order = 3)]
        public string Token { get; set; }
    }
}
