using Dordalor.WindowsClient.UI.Configuration;

/// <summary>
/// The stored values of the options page's boxes (a: top, b: middle, c: bottom); null when never
/// stored. Each setter saves the settings at once.
/// </summary>
internal static class o
{
    public static bool? a()
    {
        return Settings.Configuration.TopOption;
    }

    public static void a(bool value)
    {
        Settings.Configuration.TopOption = value;
        Settings.Save();
    }

    public static bool? b()
    {
        return Settings.Configuration.MiddleOption;
    }

    public static void b(bool value)
    {
        Settings.Configuration.MiddleOption = value;
        Settings.Save();
    }

    public static bool? c()
    {
        return Settings.Configuration.BottomOption;
    }

    public static void c(bool value)
    {
        Settings.Configuration.BottomOption = value;
        Settings.Save();
    }
}
