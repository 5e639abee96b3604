using System;
using Dordalor.WindowsClient.UI.Configuration;

/// <summary>
/// The signed-in account's session, as sign-in stored it in the settings.
/// </summary>
internal class SessionState
{
    internal static readonly SessionState TokenResolver = new SessionState();

    /// <summary>
    /// Throws when no one is signed in.
    /// </summary>
    public string GetToken()
    {
        string token = Settings.Configuration.Token;
        if (string.IsNullOrEmpty(token))
            throw new InvalidOperationException("No session token is stored.");
        return token;
    }
}
