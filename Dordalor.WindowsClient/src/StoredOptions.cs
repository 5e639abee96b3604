using Dordalor.WindowsClient.UI.Configuration;

/// <summary>
/// The stored values of the options page's boxes (Top, Middle and Bottom); null when never
/// stored. Each setter saves the settings at once.
/// </summary>
internal static class StoredOptions
{
    public static bool? Top()
    {
        return Settings.Configuration.TopOption;
    }

    public static void Top(bool value)
    {
        Settings.Configuration.TopOption = value;
        Settings.Save();
    }

    public static bool? Middle()
    {
        return Settings.Configuration.MiddleOption;
    }

    public static void Middle(bool value)
    {
        Settings.Configuration.MiddleOption = value;
        Settings.Save();
    }

    public static bool? Bottom()
    {
        return Settings.Configuration.BottomOption;
    }

    public static void Bottom(bool value)
    {
        Settings.Configuration.BottomOption = value;
        Settings.Save();
    }
}
