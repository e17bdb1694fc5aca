using System;
using System.IO;

namespace MP3Suite.Common.Logging
{
    public enum LogSeverity
    {
        Info,
        Error
    }

    /// <summary>
    /// The suite's shared log. Each application appends timestamped lines to its own file per day,
    /// &lt;app&gt;_Log_&lt;yyyy-MM-dd&gt;.txt, in the suite's log folder, which is created when missing.
    /// </summary>
    public static class Logger
    {
        private const string LogFolder = @"C:\MP3Suite\logs";

        public static void Log(string app, string message, LogSeverity severity = LogSeverity.Info)
        {
            DateTime now = DateTime.Now;
            Directory.CreateDirectory(LogFolder);
            string logPath = Path.Combine(LogFolder, $"{app}_Log_{now:yyyy-MM-dd}.txt");
            File.AppendAllText(logPath, $"{now:yyyy-MM-dd HH:mm:ss} [{severity}] {message}{Environment.NewLine}");
        }
    }
}
