/*
 * Byte-backed folder kinds numbered from 1, so the default value 0 names no member.
 */
namespace Dordalor.Common.Contracts.Synchronization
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
