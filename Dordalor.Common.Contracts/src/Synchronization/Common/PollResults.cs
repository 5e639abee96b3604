using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// PollResults contains information that the client needs to know about the current state of the users online account.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class PollResults
    {
        /// <summary>
        /// If set to true this indicates that the virtual folder list should be refreshed.
        /// </summary>
        [DataMember(Name = "VirtualRootsChanged", Order = 0)]
        public bool VirtualRootsChanged { get; set; }

        /// <summary>
        /// If set to true this indicates that upload queue is non-empty.
        /// </summary>
        [DataMember(Name = "UploadQueueChanged", Order = 1)]
        public bool UploadQueueChanged { get; set; }

        /// <summary>
        /// If set to true this indicates that download queue is non-empty.
        /// </summary>
        [DataMember(Name = "DownloadQueueChanged", Order = 2)]
        public bool DownloadQueueChanged { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether new messages are available for the user.
        /// </summary>
        /// <value><c>true</c> if new messages available; otherwise, <c>false</c>.</value>
        [DataMember(Name = "NewMessagesAvailable", Order = 3)]
        public bool NewMessagesAvailable { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether a new client version is available.
        /// </summary>
        /// <value><c>true</c> if a new client version is available; otherwise, <c>false</c>.</value>
        [DataMember(Name = "NewVersionAvailable", Order = 4)]
        public bool NewVersionAvailable { get; set; }

        /// <summary>
        /// Gets or sets the poll interval in seconds.
        /// </summary>
        /// <value>The poll interval.</value>
        [DataMember(Name = "PollInterval", IsRequired = false, Order = 5)]
        public int PollInterval { get; set; }
    }
}
