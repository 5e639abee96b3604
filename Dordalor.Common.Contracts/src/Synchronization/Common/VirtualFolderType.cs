/*
 * Folder kinds held in a byte, numbered 1 to 6 with no member for 0.
 */
namespace Dordalor.Common.Contracts.Synchronization.Common
{
    public enum VirtualFolderType : byte
    {
        MyDocuments = 1,
        MyMusic = 2,
        MyPictures = 3,
        Desktop = 4,
        Favorites = 5,

        Custom = 6
    }
}
