using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// Results of a file hash query.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileHashQueryResult : FileHashQuery
    {
        /// <summary>
        /// Construct a new file hash query result from the query that was performed.
        /// </summary>
        /// <param name="query">Results of file hash query.</param>
        public FileHashQueryResult(FileHashQuery query)
        {
            // Copies the array reference, so this result and the query share one hash array.
            // Changing its bytes through either object shows in both.
            Sha256Hash = query.Sha256Hash;
            Length = query.Length;
        }

        /// <summary>
        /// True if file was stored, false otherwise.
        /// </summary>
        [DataMember(Name = "Stored", IsRequired = true, Order = 3)]
        public bool Stored;
    }
}
