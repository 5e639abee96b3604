using System.Runtime.Serialization;

namespace Dordalor.Common.Contracts.Synchronization.Common
{
    /// <summary>
    /// SHA-256 file hash and file length
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Dordalor.Common.Contracts.Synchronization")]
    public class FileHashQuery : IFileHash
    {
        /// <summary>
        /// Backing field for Sha256Hash. The getter and setter pass the array reference through
        /// without copying it.
        /// </summary>
        private byte[] sha256Hash;
        /// <summary>
        /// SHA-256 hash of file.
        /// </summary>
        [DataMember(Name = "Sha256Hash", IsRequired = true, Order = 0)]
        public byte[] Sha256Hash
        {
            get { return sha256Hash; }
            set { sha256Hash = value; }
        }

        private long length;
        /// <summary>
        /// Length of file. This property is not used for the hash itself, but rather as an additional check to avoid almost-certain collisions.
        /// </summary>
        [DataMember(Name = "Length", IsRequired = true, Order = 1)]
        public long Length
        {
            get { return length; }
            set { length = value; }
        }

        /// <summary>
        /// Compares to see whether the hashes are equal.
        /// </summary>
        /// <param name="data">The hash to compare.</param>
        /// <returns>True if the hashes are equal, false otherwise.</returns>
        public bool ShaHashEquals(byte[] data)
        {
            // Both arrays must be non-null, or this throws NullReferenceException. Checking length
            // first keeps every index in the loop within both arrays.
            if (data.Length != sha256Hash.Length)
            {
                return false;
            }

            // Length is not compared here; only the hash bytes are. The loop returns at the first
            // differing byte.
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] != sha256Hash[i])
                {
                    return false;
                }
            }

            return true;
        }
    }
}
