using System.Configuration;
using System.IO;
using Dordalor.WindowsClient.UI.Configuration;

internal static class ConfigBuilder
{
    /// <summary>
    /// The Logs folder inside the client's folder.
    /// </summary>
    public static string LogFolder()
    {
        return Path.Combine(Settings.Folder, "Logs");
    }

    /// <summary>
    /// From the MaxLogFileSize setting of App.config, in bytes.
    /// </summary>
    public static long GetMaxLogFileSize()
    {
        return long.Parse(ConfigurationManager.AppSettings["MaxLogFileSize"]);
    }
}
