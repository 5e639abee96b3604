using System;
using System.Windows.Forms;

internal static class WindowHelper
{
    /// <summary>
    /// Brings the form with this window handle to the front.
    /// </summary>
    public static void Activate(IntPtr handle)
    {
        Form form = (Form)Control.FromHandle(handle);
        form.BringToFront();
        form.Activate();
    }
}
