/*
 * Message contract that pairs a session key header, which the receiver must understand, with an
 * array of file entries as the body.
 */
using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization
{
    [MessageContract]
    public class FileData
    {
        [MessageHeader(Name = "SessionKey", MustUnderstand = true,
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        [MessageBodyMember(Name = "Files",
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public FileEntry[] Files;
    }
}
