/*
 * Lets code read a folder id from any implementing type, such as FileEntry.
 */
namespace Dordalor.Common.Contracts.Synchronization
{
    public interface IVirtualFolderId {
        int VirtualFolderId {
            get;
        }

    }
}
