using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Rest {
    /// <summary>
    /// A participant of a shared folder.
    /// </summary>
    [DataContract(Name = "Participant", Namespace = "")]
    public class Participant {
    }
}
