using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

internal static class Log4AddInLibrary
{
    internal const string LogFileName = "Dordalor.log";

    /// <summary>
    /// Sends the client's log4net logging to a file in the folder, rolled over once it passes
    /// maxSize bytes.
    /// </summary>
    public static void InitLogging(string folder, long maxSize)
    {
        PatternLayout layout = new PatternLayout("%date [%thread] %-5level %logger - %message%newline");
        layout.ActivateOptions();

        RollingFileAppender appender = new RollingFileAppender();
        appender.File = Path.Combine(folder, LogFileName);
        appender.AppendToFile = true;
        appender.RollingStyle = RollingFileAppender.RollingMode.Size;
        appender.MaxFileSize = maxSize;
        appender.MaxSizeRollBackups = 5;
        appender.StaticLogFileName = true;
        appender.Layout = layout;
        appender.ActivateOptions();

        BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log4AddInLibrary).Assembly), appender);
    }
}
