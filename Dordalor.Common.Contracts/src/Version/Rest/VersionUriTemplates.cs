namespace Dordalor.Common.Contracts.Version.Rest {
    /// <summary>
    /// URI templates for the Services.Version rest API.
    /// </summary>
    public static class VersionUriTemplates {
        /// <summary>
        /// Unlike the other service templates, this one takes no session key.
        /// </summary>
        public const string GetLatestClientVersion = "/1.0/{os}/{type}"; 
    }
}
