using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    /// <summary>
    /// Byte-backed to keep FileEntry compact. The values must stay within 0 to 255.
    /// </summary>
    [DataContract]
    public enum FileEntryStatus:byte
    {
        // File added within a virtual folder
        [EnumMember]
        Added = 0,

        // File updated within a virtual folder
        [EnumMember]
        Updated = 1,

        // File removed within a virtual folder
        [EnumMember]
        Removed = 2
    }
}
