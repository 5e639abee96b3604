using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// The directory data from a virtual folder.
    /// </summary>
    [MessageContract]
    public class DirectoryData
    {
        /// <summary>
        /// Session key.
        /// </summary>
        [MessageHeader(MustUnderstand = true, Name = "SessionKey", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        /// <summary>
        /// Directory to create or to write to.
        /// </summary>
        [MessageBodyMember(Name = "Directories", Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public DirectoryEntry[] Directories;
    }
}
