using System.Diagnostics;

internal static class LinkOpener
{
    /// <summary>
    /// Opens the address with the desktop's default handler.
    /// </summary>
    public static void Open(string address)
    {
        Process.Start(address);
    }
}
