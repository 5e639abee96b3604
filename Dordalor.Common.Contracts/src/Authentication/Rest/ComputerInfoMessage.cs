/*
 * Describes a client computer as four strings in a data contract with an empty namespace, so
 * serialized elements carry exactly the names given below.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Authentication.Rest {
    /// <summary>
    /// Represents information about the client computer.
    /// </summary>
    [DataContract(Name = "ComputerInfoMessage", Namespace = "")]    
    public class ComputerInfoMessage {
        /// <summary>
        /// Order values 0 to 3 fix the serialized element sequence.
        /// </summary>
        [DataMember( Name = "MachineName", Order = 0)]
        public string MachineName { get; set; }

        [DataMember( Name = "SystemName", Order = 1 )]
        public string SystemName { get; set; }

        [DataMember( Name = "Model", Order = 2 )]
        public string Model { get; set; }

        [DataMember( Name = "SystemVersion", Order = 3 )]
        public string SystemVersion { get; set; }        
    }
}
