/*
 * Defines two fault detail types that pair an integer reason code with a message text. Each
 * constructor stores the enum value as its int and fills Message from the matching strings helper.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Faults 
{
    /// <summary>
    /// Despite its name this is a plain data contract, not an Exception subclass. Both members are
    /// required, so a message lacking either fails to deserialize.
    /// </summary>
    [DataContract(Name = "SecurityFaultException", Namespace = "http://schemas.dordalor.com/2008/03/15")]
    public class SecurityFaultException {
        /// <summary>
        /// Example: SecurityFaultReasonCode.FileNotFound sets ReasonCode to 5. Deserialization does
        /// not run this constructor, so a received Message is the sender's text.
        /// </summary>
        public SecurityFaultException(SecurityFaultReasonCode reasonCode) {
            ReasonCode = (int) reasonCode;
            Message = SecurityFaultReasonStrings.GetString(reasonCode);
        }
        private string _message;
        private int _reasonCode;

        [DataMember(Name = "Message", IsRequired = true, Order = 0)]
        public string Message {
            get {
                return _message;
            }
            set {
                _message = value;
            }
        }

        [DataMember(Name = "ReasonCode", IsRequired = true, Order = 1)]
        public int ReasonCode {
            get {
                return _reasonCode;
            }
            set {
                _reasonCode = value;
            }
        }
    }
    /// <summary>
    /// Uses an XML namespace different from SecurityFaultException's and is the fault detail
    /// GetUploadWorkQueue declares.
    /// </summary>
    [DataContract(Name = "UploadFaultException", Namespace = "http://schemas.dordalor.com/2008/07/15")]
    public class UploadFaultException {
        public UploadFaultException(UploadFaultReason reasonCode) {
            ReasonCode = (int) reasonCode;
            Message = UploadFaultReasonStrings.GetString(reasonCode);
        }
        private string _message;
        private int _reasonCode;

        [DataMember(Name = "Message", IsRequired = true, Order = 0)]
        public string Message {
            get {
                return _message;
            }
            set {
                _message = value;
            }
        }

        [DataMember(Name = "ReasonCode", IsRequired = true, Order = 1)]
        public int ReasonCode {
            get {
                return _reasonCode;
            }
            set {
                _reasonCode = value;
            }
        }
    }
}
