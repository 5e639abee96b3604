using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Rest {
    /// <summary>
    /// A synchronized folder and the local folder it maps to on this machine.
    /// </summary>
    [DataContract(Name = "SyncPoint", Namespace = "")]
    public class SyncPoint {
        [DataMember(Name = "Id", Order = 0)]
        public int Id { get; set; }

        [DataMember(Name = "Path", Order = 1)]
        public string Path { get; set; }

        [DataMember(Name = "Mapped", Order = 2)]
        public bool Mapped { get; set; }
    }
}
