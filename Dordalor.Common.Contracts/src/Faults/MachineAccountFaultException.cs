using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// Fault that contains data about a problem setting account during machine registration
    /// </summary>
    [DataContract(
                    Name = "MachineAccountFaultException",
                    Namespace = "http://schemas.dordalor.com/2008/03/15"
        )]
    public class MachineAccountFaultException
    {
        /// <summary>
        /// These fields back the Message and ReasonCode data members.
        /// </summary>
        private string _message;
        private int _reasonCode;

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineAccountFaultException"/> class.
        /// </summary>
        /// <param name="reasonCode">The reason code for the fault.</param>
        public MachineAccountFaultException(MachineAccountFaultReasonCode reasonCode)
        {
            // Stored as an int so the fault carries the raw numeric code.
            ReasonCode = (int)reasonCode;
            // Throws ArgumentOutOfRangeException for codes outside 0 to 4, so the fault cannot be
            // built with an unmapped code.
            Message = MachineAccountFaultReasonStrings.GetString(reasonCode);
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
