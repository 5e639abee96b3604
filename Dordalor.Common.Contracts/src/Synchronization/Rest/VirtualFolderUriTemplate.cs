/*
 * Holds route templates for managing virtual folders; every route except the listing one carries
 * the session key as the first path segment, while listing passes it as a query parameter.
 */
namespace Dordalor.Common.Contracts.Synchronization.Rest {
    /// <summary>
    /// Provides the URI templates for the REST-based virtual folder services.
    /// </summary>    
    public static class VirtualFolderUriTemplate {
        public const string GetVirtualFolders = "/1.0/virtual_folders?session_key={sessionKey}";
        public const string AddVirtualFolder = "/1.0/{sessionKey}/virtual_folder";
        public const string RemoveVirtualFolder = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}";
        public const string MapVirtualFolder = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}/map/{directoryPath}";
        public const string UnMapVirtualFolder = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}/map";
        /// <summary>
        /// Same path as AddVirtualFolder, so the path alone does not tell these two routes apart.
        /// </summary>
        public const string UpdateVirtualFolders = "/1.0/{sessionKey}/virtual_folder";
        public const string ShareVirtualFolder = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}/share";
        /// <summary>
        /// Same path as ShareVirtualFolder; the path alone does not distinguish them.
        /// </summary>
        public const string UnShareVirtualFolder = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}/share";
        public const string CreatePublicLink = "/1.0/{sessionKey}/virtual_folder/{virtualFolderId}/link/{virtualPath}";
    }
}
