using System.Diagnostics;

internal static class aT
{
    /// <summary>
    /// Opens the address with the desktop's default handler.
    /// </summary>
    public static void a(string address)
    {
        Process.Start(address);
    }
}
