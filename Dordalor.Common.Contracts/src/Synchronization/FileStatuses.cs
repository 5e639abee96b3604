/*
 * Message contract whose body is an array of file statuses; unlike the other message contracts, it
 * carries no session key header.
 */
using System.ServiceModel;

namespace Dordalor.Common.Contracts.Synchronization
{
    [MessageContract]
    public class FileStatuses
    {
        [MessageBodyMember(Name = "FileStatuses",
            Namespace = "http://schemas.dordalor.com/2008/03/15")]
        public FileStatus[] fileStatuses;
    }
}
