/*
 * Starts the Windows Forms client: it opens a trace log file, lets only one copy run per Windows
 * session through a named mutex, sets up logging and exception handlers, and runs the main
 * application context if that context agrees to run. An unhandled exception on any thread is
 * posted to the server as a ClientUnhandledError. If that exception is fatal or came from the UI
 * thread, an error box is shown and the application exits. Trace calls compile only when the TRACE
 * symbol is defined, which is why it is defined here.
 */
#define TRACE

using System;

using System.Windows.Forms;
using Dordalor.Common.Contracts.Rest;
using System.IO;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;

internal static class AppStartup
{
    /// <summary>
    /// Kept in a static field so the mutex stays referenced for the life of the process and later
    /// launches find the name taken.
    /// </summary>
    internal static Mutex SingleInstanceMutex;
    internal static Version CachedVersion;

    internal static Version GetAppVersion()
    {
        // Read once and cached; a race on the first call only reads the same assembly version
        // twice.
        if (CachedVersion == null)
        {
            CachedVersion = Assembly.GetExecutingAssembly().GetName().Version;
        }

        return CachedVersion;
    }

    [STAThread]
    internal static void Main()
    {
        try
        {
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);

            ConfigureTraceLog();
            Trace.Flush();

            // A second launch in the same session stops here, before logging or any UI is set up.
            if (!TryAcquireSingleInstance())
            {
                Application.Exit();
                return;
            }


            // Raises the limit on concurrent HTTP connections per host, which is 2 by default for
            // client applications.
            ServicePointManager.DefaultConnectionLimit = 100;
            Log4AddInLibrary.InitLogging(ConfigBuilder.LogFolder(), ConfigBuilder.GetMaxLogFileSize());
            
            // subscribe to global unhandled exception
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(OnThreadException);

            // Windows XP Look and Feel
            Application.EnableVisualStyles();

            // Windows XP Text Rendering
            Application.SetCompatibleTextRenderingDefault(false);
            
            Application.DoEvents();

            // create app context - provide it context of this execution run
            MainApplicationContext ctx = new MainApplicationContext();

            // Init runs only when ShouldRun returns true, and always before Application.Run.
            if (ctx.ShouldRun())
            {
                ctx.Init();

                // launch app.
                Application.Run(ctx);
            }
        }
        catch (System.Exception ex)
        {
            // Shows the full exception text, then rethrows so startup still fails.
            MessageBox.Show("very bad error: " + ex.ToString());
            throw;
        }
    }

    internal static void ConfigureTraceLog()
    {
        try
        {
            // The log is a single file named Dordalor directly under the LocalAppData folder, not
            // a directory.
            string sLogFilePath = Path.Combine(Environment.GetEnvironmentVariable("LocalAppData"), "Dordalor");
            string sOldLogFilePath = sLogFilePath + ".old";

            // 104857600 bytes is 100 MiB; a larger log replaces any existing ".old" copy, and a
            // new file starts.
            if ((File.Exists(sLogFilePath)) && ((new FileInfo(sLogFilePath)).Length > 104857600L))
            {
                // dump this file
                File.Delete(sOldLogFilePath);
                File.Move(sLogFilePath, sOldLogFilePath);
            }

            TextWriterTraceListener listener = new TextWriterTraceListener(sLogFilePath);
            Trace.Listeners.Add(listener);
            // One listener is shared, so Trace and Debug output land in the same file; on any
            // error, startup goes on without it.
            Debug.Listeners.Add(listener);
        }
        catch (System.Exception)
        {
            // swallow this exception
        }
    }

    internal static bool TryAcquireSingleInstance()
    {
        bool firstInstance;
        // The mutex is not owned; firstInstance is true only if this call created it.
        SingleInstanceMutex = new Mutex(false, @"Local\DordalorInstanceMutex", out firstInstance);
        return firstInstance;
    }

    internal static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
        Exception ex = (System.Exception)e.ExceptionObject;
        bool reported = ReportException(ex);

        // Non-fatal exceptions are only reported; fatal ones are also shown to the user.
        if (e.IsTerminating)
        {
            ShowError(ex, reported);
        }
    }

    internal static void OnThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
        bool reported = ReportException(e.Exception);
        ShowError(e.Exception, reported);
    }

    public static void ShowError(System.Exception ex, bool sent)
    {
        try
        {
            if (sent)
                MessageBox.Show("There was an internal error in the Dordalor client.\nReport on this error submitted to Dordalor.\nPlease contact your account administrator for more information.", "Dordalor",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            else
                MessageBox.Show("There was an internal error in the Dordalor client.\nPlease contact your account administrator for more information.\n" + ex.Message + "\n" + ex.StackTrace, "Dordalor Client Unhandled Exception",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error)
                ;
        }
        finally
        {
            // In finally so the application exits even if the message box throws.
            Application.Exit();
        }
    }

    /// <summary>
    /// Returns true only when the post completes without throwing; false makes ShowError include
    /// the message and stack trace.
    /// </summary>
    public static bool ReportException(System.Exception ex)
    {
        try
        {
            ClientUnhandledError oEvent = new ClientUnhandledError();
            oEvent.ClientVersion = GetAppVersion().ToString();
            oEvent.ErrorSubject = ex.GetType().ToString();
            oEvent.ErrorDetails = ex.ToString();
            oEvent.Token = SessionState.TokenResolver.GetToken();

            ApiClients.Instance.PostErrors(new ClientUnhandledError[] { oEvent });

            return true;
        }
        catch
        {
            return false;
        }
    }
}
