using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using log4net;
using log4net.Config;
using log4net.Repository;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    /// <summary>
    /// log4net holds one repository per process, so all tests run one at a time in this collection
    /// </summary>
    [CollectionDefinition("log4net")]
    public class LogCollection : ICollectionFixture<LogFixture>
    {
    }

    /// <summary>
    /// Starts logging once for all tests, as a program does: configures log4net from a file with
    /// the program's version and logs one line
    /// </summary>
    public class LogFixture
    {
        /// <summary>
        /// Written into every startup line through the assemblyVersion property in the pattern.
        /// </summary>
        public const string Version = "1.2.3-test";

        public ILogWrapperManager Manager { get; }

        public string StartupLog { get; }

        public LogFixture() {
            string folder = LogFiles.NewFolder();
            StartupLog = Path.Combine(folder, "startup.log");
            // The pattern puts the version first, so the startup line reads "1.2.3-test INFO
            // LogFixture started".
            string config = LogFiles.WriteConfig(folder, "DEBUG", LogFiles.Appender("Startup", "FileAppender", $"<file value=\"{StartupLog}\" />", "%property{assemblyVersion} %level %logger %message%newline"));
            Manager = new Log4NetExtentionManager(Version, config);
            Manager.GetLogWrapper(typeof(LogFixture)).Info("started");
        }
    }

    /// <summary>
    /// Writes log4net config files in temp folders and reads the log files that log4net writes
    /// </summary>
    internal static class LogFiles
    {
        internal static string NewFolder() =>
            Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "raldano-logger-tests", Guid.NewGuid().ToString("N"))).FullName;

        internal static string Appender(string name, string type, string settings, string pattern = "%level %logger %message%newline") =>
            $"<appender name=\"{name}\" type=\"log4net.Appender.{type}\">{settings}<layout type=\"log4net.Layout.PatternLayout\"><conversionPattern value=\"{pattern}\" /></layout></appender>";

        internal static string Daily(string name, string folder, string settings = "") =>
            Appender(name, "RollingFileAppender", $"<file value=\"{folder}{Path.DirectorySeparatorChar}\" /><rollingStyle value=\"Date\" /><staticLogFileName value=\"false\" /><datePattern value=\"'app'.yyyy-MM-dd'.log'\" />{settings}");

        internal static string WriteConfig(string folder, string level, params string[] parts) {
            string body = string.Concat(parts);
            // The root refers to every appender found in the body; only names matching \w+ get a
            // reference.
            string refs = string.Concat(Regex.Matches(body, "<appender name=\"(\\w+)\"").Cast<Match>().Select(match => $"<appender-ref ref=\"{match.Groups[1].Value}\" />"));
            string file = Path.Combine(folder, "log4net.config");
            File.WriteAllText(file, $"<log4net>{body}<root><level value=\"{level}\" />{refs}</root></log4net>");
            return file;
        }

        /// <summary>
        /// Replaces the appenders of the repository, as a caller of log4net does
        /// </summary>
        internal static void Configure(string folder, string level, params string[] parts) {
            // Resetting first removes the previous test's appenders before the new file adds its
            // own.
            ILoggerRepository repository = Reset();
            XmlConfigurator.Configure(repository, new FileInfo(WriteConfig(folder, level, parts)));
        }

        internal static ILoggerRepository Reset() {
            // Uses the entry assembly's repository, the same one the manager and program log
            // through.
            ILoggerRepository repository = LogManager.GetRepository(Assembly.GetEntryAssembly());
            repository.ResetConfiguration();
            return repository;
        }

        internal static string Read(string file) {
            // FileShare.ReadWrite is needed because the appender still has the file open for
            // writing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }
    }
}
