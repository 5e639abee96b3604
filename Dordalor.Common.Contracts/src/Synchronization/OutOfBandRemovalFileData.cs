/*
 * Message contract with a required session key header and a body listing files by folder id, path
 * and name only, with no hash or status.
 */
using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization
{
    [MessageContract]
    public class OutOfBandRemovalFileData
    {
        [MessageHeader(Name = "SessionKey", MustUnderstand = true,
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public string SessionKey;

        [MessageBodyMember(Name = "Files",
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public VirtualFile[] Files;
    }
}
