/*
 * Holds the route templates for the synchronization service; each braced name is a placeholder
 * filled from a request value, and sessionKey appears in every template, either as a path segment
 * or as a query parameter.
 */
namespace Dordalor.Common.Contracts.Synchronization.Rest {
    /// <summary>
    /// Provides all the URI templates for the REST-based synchronization web service.
    /// </summary>
    public static class SynchronizationUriTemplate {              
        public const string StoreDirectoryData = "/1.0/{sessionKey}/{virtualFolderId}";
        /// <summary>
        /// The oob segment keeps out-of-band removal routes distinct from the plain store routes
        /// that take the same parameters.
        /// </summary>
        public const string StoreOutOfBandRemovalDirectoryData = "/1.0/oob/{sessionKey}/{virtualFolderId}";
        public const string StoreFileData = "/1.0/files/{sessionKey}/{virtualFolderId}";
        public const string StoreOutOfBandRemovalFileData = "/1.0/files/oob/{sessionKey}/{virtualFolderId}";
        public const string MarkCannotDownload = "/1.0/{sessionKey}/file/meta/cannot_download/{virtualFolderId}/{token}";
        public const string MarkCannotUpload = "/1.0/{sessionKey}/file/meta/cannot_upload";
        public const string QueryFileStored = "/1.0//file/meta/stored?session_key={sessionKey}";
        public const string GetUploadWorkQueue = "/1.0/upload_queue?session_key={sessionKey}";
        public const string GetDownloadWorkQueue = "/1.0/download_queue?session_key={sessionKey}";
    }
}
