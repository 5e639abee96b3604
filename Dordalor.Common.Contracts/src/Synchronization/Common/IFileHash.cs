/*
 * Read-only view of a file's SHA-256 hash and its length.
 */
namespace Dordalor.Common.Contracts.Synchronization.Common
{
    public interface IFileHash
    {
        byte[] Sha256Hash { get; }
        long Length { get; }
    }
}
