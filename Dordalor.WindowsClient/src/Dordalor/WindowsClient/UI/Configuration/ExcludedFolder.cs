namespace Dordalor.WindowsClient.UI.Configuration
{
    /// <summary>
    /// A folder left out of sync, given by its sync point and its path relative to it.
    /// </summary>
    public class ExcludedFolder
    {
        public int VirtualFolderId;
        public string RelativePath;

        /// <summary>
        /// For XmlSerializer.
        /// </summary>
        public ExcludedFolder()
        {
        }

        public ExcludedFolder(int virtualFolderId, string relativePath)
        {
            VirtualFolderId = virtualFolderId;
            RelativePath = relativePath;
        }
    }
}
