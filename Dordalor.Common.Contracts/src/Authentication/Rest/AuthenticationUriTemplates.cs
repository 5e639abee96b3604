namespace Dordalor.Common.Contracts.Authentication.Rest {
    /// <summary>
    /// URI templates for the Authentication service API.
    /// </summary>
    public static class AuthenticationUriTemplates {
        /// <summary>
        /// Each braced name is a placeholder filled in when the request URI is built.
        /// </summary>
        public const string AuthenticateByEmail = "/1.0/{email}?password={password}&version={version}&guid={guid}";
        public const string CreateNewDataSource = "/1.0/{email}/datasource?password={password}";
    }
}
