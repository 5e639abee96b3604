using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Faults
{
    /// <summary>
    /// ServiceUnavailableFaultException.
    /// </summary>
    [DataContract(
                    Name = "ServiceUnavailableFaultException",
                    Namespace = "http://schemas.dordalor.com/2008/03/15"
        )]
    public class ServiceUnavailableFaultException
    {
        private string _message;
        private bool _shouldRetry;
        private int _reasonCode;
        /// <summary>
        /// The default of 30 applies only to objects built by a constructor. Deserialization skips
        /// field initializers, so a received fault without RetryDelaySeconds reads 0. The data
        /// member is this field, so reading a fault leaves the ShouldRetry it was sent with.
        /// </summary>
        [DataMember(Name = "RetryDelaySeconds", IsRequired = false, Order = 3)]
        private int _retryDelaySeconds = 30;

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceUnavailableFaultException"/> class.
        /// </summary>
        /// <param name="reasonCode">The reason code for the fault.</param>
        public ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode reasonCode)
        {
            // This constructor leaves ShouldRetry false and does not call the RetryDelaySeconds
            // setter.
            ReasonCode = (int)reasonCode;
            Message = ServiceUnavailableFaultReasonStrings.GetString(reasonCode);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ServiceUnavailableFaultException"/> class.
        /// </summary>
        /// <param name="reasonCode">The reason code for the fault.</param>
        /// <param name="retryDelaySeconds">The retry delay in seconds.</param>
        public ServiceUnavailableFaultException(ServiceUnavailableFaultReasonCode reasonCode, int retryDelaySeconds)
        {
            ReasonCode = (int)reasonCode;
            Message = ServiceUnavailableFaultReasonStrings.GetString(reasonCode);
            // Going through the setter also sets ShouldRetry to true.
            RetryDelaySeconds = retryDelaySeconds;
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

        /// <summary>
        /// Gets or sets a value indicating whether the client should retry the request immediately.
        /// </summary>		
        [DataMember(Name = "ShouldRetry", IsRequired = true, Order = 2)]
        public bool ShouldRetry
        {
            get { return _shouldRetry; }
            set { _shouldRetry = value; }
        }

        /// <summary>
        /// Gets or sets the suggested retry delay in seconds if <see cref="ShouldRetry"/> is true.
        /// </summary>		
        public int RetryDelaySeconds
        {
            get { return _retryDelaySeconds; }
            set
            {
                _retryDelaySeconds = value;
                // Any assignment forces ShouldRetry to true.
                _shouldRetry = true;
            }
        }
    }
}
