using System;
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Authentication
{
    /// <summary>
    /// Result of login response
    /// </summary>
    [DataContract(
                    Name = "LoginResult",
                    Namespace = "http://schemas.dordalor.com/2008/03/15"
        )]
    public class LoginResult
    {
        /// <summary>
        /// Backing fields for the property data members. FirstName, LastName and ComputerName are
        /// plain public fields instead.
        /// </summary>
        private string sessionKey;
        private DateTime validTillUtc;
        private TimeSpan validDuration;
        /// <summary>
        /// Kept as a decimal so fractional sizes such as 2.5 GB are carried exactly.
        /// </summary>
        private decimal accountSizeGb;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginResult"/> class.
        /// </summary>
        public LoginResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginResult"/> class.
        /// </summary>
        /// <param name="sessionKey">The session key.</param>
        /// <param name="validTillUtc">The valid till UTC.</param>
        /// <param name="firstName">The first name.</param>
        /// <param name="lastName">The last name.</param>
        /// <param name="computerName">The computer name.</param>
        /// <param name="validDuration">The valid duration for this login.</param>
        /// <param name="accountSizeGb">The size of the account in GB.</param>
        public LoginResult(string sessionKey, DateTime validTillUtc, string firstName, string lastName,
            string computerName, TimeSpan validDuration, decimal accountSizeGb)
        {
            // Sets both ValidTillUtc and ValidDuration, so a receiver that reads either member
            // gets a value.
            this.sessionKey = sessionKey;
            this.validTillUtc = validTillUtc;
            this.validDuration = validDuration;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.ComputerName = computerName;
            this.accountSizeGb = accountSizeGb;
        }

        /// <summary>
        /// Gets or sets the session key.
        /// </summary>
        /// <value>The session key.</value>
        [DataMember(Name = "SessionKey", IsRequired = true, Order = 0)]
        public string SessionKey
        {
            get { return sessionKey; }
            set { sessionKey = value; }
        }

        /// <summary>
        /// Gets or sets the session validity time (UTC).
        /// </summary>
        /// <value>The valid till UTC.</value>
        [Obsolete("ValidTillUtc will be removed shortly. Use ValidDuration instead.")]
        [DataMember(Name = "ValidTillUtc", IsRequired = false, Order = 1)]
        public DateTime ValidTillUtc
        {
            // Still serialized despite being obsolete. IsRequired is false, so a message without
            // it deserializes and leaves DateTime.MinValue.
            get { return validTillUtc; }
            set { validTillUtc = value; }
        }

        /// <summary>
        /// Gets or sets the first name of the user.
        /// </summary>
        /// <value>The first name.</value>
        [DataMember(Name = "FirstName", IsRequired = true, Order = 2)]
        public string FirstName;

        /// <summary>
        /// Gets or sets the last name of the user.
        /// </summary>
        /// <value>The last name.</value>
        [DataMember(Name = "LastName", IsRequired = true, Order = 3)]
        public string LastName;

        /// <summary>
        /// Gets or sets the name of the computer that has been registed as a part of the account.
        /// </summary>
        /// <value>The name of the computer.</value>
        [DataMember(Name = "ComputerName", IsRequired = true, Order = 4)]
        public string ComputerName;

        /// <summary>
        /// Gets or sets the size of the account in GB.
        /// </summary>
        /// <value>The size of the account.</value>
        [DataMember(Name = "AccountSizeGb", Order = 5)]
        public decimal AccountSizeGb
        {
            // Not required; if the element is absent, the value stays 0.
            get { return accountSizeGb; }
            set { accountSizeGb = value; }
        }

        /// <summary>
        /// Gets or sets the valid duration for this login.
        /// </summary>
        /// <value>The valid duration.</value>
        [DataMember(Name = "ValidDuration", IsRequired = true, Order = 6)]
        public TimeSpan ValidDuration
        {
            // Required, unlike ValidTillUtc, so every LoginResult message must carry it.
            get { return validDuration; }
            set { validDuration = value; }
        }
    }
}
