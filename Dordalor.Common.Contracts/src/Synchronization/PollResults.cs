/*
 * Data contract answering a poll with five change flags and an interval. Each serialized property
 * simply reads and writes a private backing field, so the fields hold all of the state.
 */
using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization
{
    /// <summary>
    /// DataContract for PollResults
    /// </summary>
    [DataContract]
    public class PollResults
    {
        /// <summary>
        /// Backing fields for the properties below; serialization goes through the properties,
        /// which carry the DataMember attributes, and not through these fields.
        /// </summary>
        private bool virtualRootsChanged;
        private bool uploadQueueChanged;
        private bool downloadQueueChanged;
        private bool newVersionAvailable;
        private bool newMessagesAvailable;
        private int pollInterval;

        [DataMember(Name = "VirtualRootsChanged", IsRequired = true, Order = 0)]
        public bool VirtualRootsChanged { get { return virtualRootsChanged; } set { virtualRootsChanged = value; } }
        [DataMember(Name = "UploadQueueChanged", IsRequired = true, Order = 1)]
        public bool UploadQueueChanged { get { return uploadQueueChanged; } set { uploadQueueChanged = value; } }
        [DataMember(Name = "DownloadQueueChanged", IsRequired = true, Order = 2)]
        public bool DownloadQueueChanged { get { return downloadQueueChanged; } set { downloadQueueChanged = value; } }
        /// <summary>
        /// Wire order follows Order, not declaration order: NewMessagesAvailable is written before
        /// NewVersionAvailable, although its backing field is declared after it.
        /// </summary>
        [DataMember(Name = "NewMessagesAvailable", IsRequired = true, Order = 3)]
        public bool NewMessagesAvailable { get { return newMessagesAvailable; } set { newMessagesAvailable = value; } }
        [DataMember(Name = "NewVersionAvailable", IsRequired = true, Order = 4)]
        public bool NewVersionAvailable { get { return newVersionAvailable; } set { newVersionAvailable = value; } }
        /// <summary>
        /// Not required, so a reply without this element leaves PollInterval at its default of 0.
        /// </summary>
        [DataMember(Name = "PollInterval", IsRequired = false, Order = 5)]
        public int PollInterval { get { return pollInterval; } set { pollInterval = value; } }
    }
}
