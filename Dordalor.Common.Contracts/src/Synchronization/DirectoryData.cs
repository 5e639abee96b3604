/*
 * Message contract that carries a session key as a SOAP header the receiver must understand, with
 * an array of directory entries as the message body.
 */
using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization
{
    [MessageContract]
    public class DirectoryData
    {
        [MessageHeader(Name = "SessionKey", MustUnderstand = true,
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        [MessageBodyMember(Name = "Directories",
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public DirectoryEntry[] Directories;
    }
}
