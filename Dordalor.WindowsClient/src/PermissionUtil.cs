using Dordalor.WindowsClient.UI.Configuration;

/// <summary>
/// What the signed-in account may do, as sign-in stored it in the settings.
/// </summary>
internal class PermissionUtil
{
    internal static readonly PermissionUtil Current = new PermissionUtil();

    public bool IsExternalDomain()
    {
        return Settings.Configuration.ExternalDomain;
    }
}
