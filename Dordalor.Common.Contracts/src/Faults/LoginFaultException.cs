using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Login web service fault.
    /// </summary>
    [DataContract(
                    Name = "LoginFaultException",
                    Namespace = "http://schemas.dordalor.com/2008/03/15"
        )]
    public class LoginFaultException
    {
        /// <summary>
        /// These fields back the Message and ReasonCode data members. This class is a serializable
        /// fault payload, not a System.Exception.
        /// </summary>
        private string _message;
        private int _reasonCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginFaultException"/> class.
        /// </summary>
        /// <param name="reasonCode">The reason code for the fault.</param>
        public LoginFaultException(LoginFaultReasonCode reasonCode)
        {
            // The code is stored as a plain int, so the wire carries the number and the receiver
            // need not share the enum type.
            ReasonCode = (int) reasonCode;
            // GetString throws ArgumentOutOfRangeException for codes beyond its table, so
            // construction fails for such a code. Code 0 gives an empty message.
            Message = LoginFaultReasonStrings.GetString(reasonCode);
        }

        /// <summary>
        /// Gets or sets the fault failure message.
        /// </summary>
        /// <value>The message.</value>
        [DataMember(
            Name = "Message",
            IsRequired = true,
            Order = 0
            )]
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Gets or sets the reason code.
        /// </summary>
        /// <value>The reason code.</value>
        [DataMember(
            Name = "ReasonCode",
            IsRequired = true,
            Order = 1
            )]
        public int ReasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }
    }
}
