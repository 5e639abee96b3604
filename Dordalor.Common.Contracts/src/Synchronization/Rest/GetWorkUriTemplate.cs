namespace Dordalor.Common.Contracts.Synchronization.Rest {
    /// <summary>
    /// Provides a uri template for the GetWork request.
    /// </summary>
    class GetWorkUriTemplate {
        /// <summary>
        /// The session key goes in the query string rather than the path.
        /// </summary>
        public const string GetWork = "/1.0?session_key={sessionKey}";
    }
}
