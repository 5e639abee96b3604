using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Dordalor.Common.Contracts.Rest;
using Dordalor.WindowsClient.UI.Configuration;
using log4net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// These tests share static Settings, the manager instance, PATH, Trace listeners and one fixed
/// port, so the assembly runs its tests one at a time.
/// </summary>
public class StartTests
{
    [Fact]
    public void ClientStartsIntoItsMessageLoopWithItsLogFile()
    {
        // A fresh HOME gives the client an empty data folder. Without XDG_DATA_HOME, Mono places
        // local application data under HOME/.local/share.
        string home = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        string logFile = Path.Combine(home, ".local", "share", "DordalorClient", "Logs", Log4AddInLibrary.LogFileName);
        var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dordalor.WindowsClient.exe") + "\"") { UseShellExecute = false };
        start.EnvironmentVariables["HOME"] = home;
        start.EnvironmentVariables.Remove("XDG_DATA_HOME");
        using (Process client = Process.Start(start))
        {
            // Waits up to 300 × 100 ms = 30 s for the log file to appear or for the client to
            // exit.
            for (int i = 0; i < 300 && !File.Exists(logFile) && !client.HasExited; i++)
                Thread.Sleep(100);
            // The extra second checks that the client keeps running after startup, not only until
            // the log file appears.
            Thread.Sleep(1000);
            bool exited = client.HasExited;
            if (!exited)
                client.Kill();
            Assert.False(exited);
        }
        Assert.True(File.Exists(logFile));
    }

    [Fact]
    public void TraceGoesToTheClientFileUnderTheSessionsLocalAppData()
    {
        string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        var before = Trace.Listeners.Cast<TraceListener>().ToList();
        // LocalAppData is set only while the trace log is configured. The listener keeps the file
        // path it chose then.
        Environment.SetEnvironmentVariable("LocalAppData", folder);
        AppStartup.ConfigureTraceLog();
        Environment.SetEnvironmentVariable("LocalAppData", null);
        Trace.WriteLine("traced");
        // Removes only the listeners this call added. Closing them flushes the file before it is
        // read.
        foreach (TraceListener added in Trace.Listeners.Cast<TraceListener>().Except(before).ToList())
        {
            Trace.Listeners.Remove(added);
            added.Close();
        }
        Assert.Contains("traced", File.ReadAllText(Path.Combine(folder, "Dordalor")));
    }

    [Fact]
    public void InitJoinsTheExcludedFolderManagerToTheContext()
    {
        var context = new MainApplicationContext();
        Assert.True(context.ShouldRun());
        context.Init();
        Assert.Same(context, ExcludedFolderManager.GetInstance().PointProvider);
        // The configuration's own list is handed back, not a copy.
        Assert.Same(Settings.Configuration.SyncPoints, context.GetLocationMappedSyncPoints());
    }

    [Fact]
    public void LoggingWritesIntoTheFolderAndRollsAtTheSize()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        // 2000 is the size limit in bytes. A hundred lines go past it, so the file rolls over to
        // ".1" and the current file stays under 2200.
        Log4AddInLibrary.InitLogging(folder, 2000);
        ILog log = LogManager.GetLogger(typeof(StartTests));
        for (int i = 0; i < 100; i++)
            log.Info("line " + i);
        // Resetting the configuration closes the appenders, so the file is complete before it is
        // read.
        LogManager.GetRepository(typeof(Log4AddInLibrary).Assembly).ResetConfiguration();
        string file = Path.Combine(folder, Log4AddInLibrary.LogFileName);
        Assert.Contains("line 99", File.ReadAllText(file));
        Assert.True(new FileInfo(file).Length < 2200);
        Assert.True(File.Exists(file + ".1"));
    }

    [Fact]
    public void ResourcesLoad()
    {
        Assert.NotNull(Dordalor.WindowsClient.UI.Properties.Resources.AccessAskOwnerLarge);
        Assert.NotNull(Dordalor.WindowsClient.UI.Properties.Resources.AppIcon);
        using (var panel = new OptionsPanel(new System.Windows.Forms.Form()))
            Assert.NotNull(panel.ThirdImageButton.Image);
        using (var form = new ShareInviteForm("Docs", SharingPermission.Preview, false))
            Assert.NotNull(form.folderIcon.Image);
    }

    /// <summary>
    /// Answers one request on the address the test App.config gives the service, with the given
    /// status, and hands back the reports it was sent.
    /// </summary>
    static Task<ClientUnhandledError[]> ServeOnce(HttpListener listener, HttpStatusCode status)
    {
        // Serves exactly one request. GetContext blocks until that request arrives.
        return Task.Run(() =>
        {
            HttpListenerContext context = listener.GetContext();
            // The request body is an array of reports written by DataContractSerializer.
            var reports = (ClientUnhandledError[])new DataContractSerializer(typeof(ClientUnhandledError[])).ReadObject(context.Request.InputStream);
            context.Response.StatusCode = (int)status;
            context.Response.Close();
            return reports;
        });
    }

    static HttpListener Listen()
    {
        var listener = new HttpListener();
        // This must stay the same as the service address in the test App.config.
        listener.Prefixes.Add("http://127.0.0.1:18731/");
        listener.Start();
        return listener;
    }

    [Fact]
    public async Task ThreadExceptionIsReportedToTheServiceAndSaysSo()
    {
        Settings.Configuration.Token = "token-1";
        using (HttpListener listener = Listen())
        {
            // Started before the exception is raised, so the listener is already waiting when the
            // report is posted.
            Task<ClientUnhandledError[]> served = ServeOnce(listener, HttpStatusCode.NoContent);
            var error = new InvalidOperationException("boom");
            var captions = MessageBoxes.Close(() => AppStartup.OnThreadException(null, new ThreadExceptionEventArgs(error)));

            ClientUnhandledError report = (await served).Single();
            Assert.Equal(AppStartup.GetAppVersion().ToString(), report.ClientVersion);
            Assert.Equal("System.InvalidOperationException", report.ErrorSubject);
            Assert.Contains("boom", report.ErrorDetails);
            Assert.Equal("token-1", report.Token);
            // After a successful report the box has the short caption; without a token it shows
            // the full error.
            Assert.Equal(new[] { "Dordalor" }, captions);
        }
    }

    [Fact]
    public void WithoutATokenNothingIsPostedAndTheFullErrorShows()
    {
        Settings.Configuration.Token = null;
        using (HttpListener listener = Listen())
        {
            // Only watches for a request: nothing within 500 ms means nothing was posted.
            IAsyncResult request = listener.BeginGetContext(null, null);
            var captions = MessageBoxes.Close(() => AppStartup.OnThreadException(null, new ThreadExceptionEventArgs(new Exception("boom"))));
            Assert.False(request.AsyncWaitHandle.WaitOne(500));
            Assert.Equal(new[] { "Dordalor Client Unhandled Exception" }, captions);
        }
    }

    [Fact]
    public async Task AnErrorAnswerCountsAsNotReported()
    {
        Settings.Configuration.Token = "token-1";
        using (HttpListener listener = Listen())
        {
            Task<ClientUnhandledError[]> served = ServeOnce(listener, HttpStatusCode.InternalServerError);
            // An error status counts as not reported, even though the request arrived.
            Assert.False(AppStartup.ReportException(new Exception("boom")));
            Assert.Single(await served);
        }
        // With no listener left, the report fails and returns false instead of throwing.
        Assert.False(AppStartup.ReportException(new Exception("no service")));
    }
}
