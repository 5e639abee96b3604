using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Authentication.Rest {
    /// <summary>
    /// Represents the result of the login request.
    /// </summary>
    [DataContract(Name = "LoginResultMessage", Namespace = "")]    
    public class LoginResultMessage {
        /// <summary>
        /// Order runs 0 to 4 across members; a new member takes the next number.
        /// </summary>
        [DataMember( Name = "SessionKey", Order = 0)]
        public string SessionKey { get; set; }

        /// <summary>
        /// Gets or sets Valid til date and time in UTC format.
        /// </summary>        
        [DataMember( Name = "ValidTillUtc", Order = 1 )]
        public string ValidTillUtc { get; set; }

        [DataMember( Name = "FirstName", Order = 2 )]
        public string FirstName { get; set; }

        [DataMember( Name = "LastName", Order = 3 )]
        public string LastName { get; set; }

        /// <summary>
        /// ComputerName is a field, not a property; DataMember still serializes it at Order 4.
        /// </summary>
        [DataMember( Name = "ComputerName", Order = 4 )]
        public string ComputerName;
    }
}
