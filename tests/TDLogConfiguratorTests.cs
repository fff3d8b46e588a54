/*
 * These tests check the static helpers that change configured file appenders while the program
 * runs. Each test configures new appenders in a temp folder, logs through a fixture logger named
 * after TDLogConfigurator, and checks the files on disk.
 */
using System;
using System.IO;
using System.Linq;
using log4net.Appender;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    [Collection("log4net")]
    public class TDLogConfiguratorTests
    {
        private readonly ILogWrapper m_Logger;

        public TDLogConfiguratorTests(LogFixture fixture) {
            m_Logger = fixture.Manager.GetLogWrapper(typeof(TDLogConfigurator));
        }

        /// <summary>
        /// Writes a file whose last write time is the given number of days before midnight today.
        /// For example, 3 gives today minus three days.
        /// </summary>
        private static string OldFile(string folder, string name, int days) {
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, "old");
            File.SetLastWriteTime(file, DateTime.Today.AddDays(-days));
            return file;
        }

        [Fact]
        public void ExtraInfoIsAddedToLaterLinesOfEveryFileAppender() {
            string folder = LogFiles.NewFolder();
            LogFiles.Configure(folder, "DEBUG",
                LogFiles.Appender("First", "FileAppender", $"<file value=\"{folder}/first.log\" />"),
                LogFiles.Daily("Second", Path.Combine(folder, "daily")));
            m_Logger.Info("before");

            TDLogConfigurator.AddExtraInfoIntoLogMessage("[user: bob]");
            m_Logger.Info("after");

            // The daily file name comes from Daily's date pattern 'app'.yyyy-MM-dd'.log', so it is
            // "app.", then today's date, then ".log".
            foreach (var file in new[] { Path.Combine(folder, "first.log"), Path.Combine(folder, "daily", $"app.{DateTime.Now:yyyy-MM-dd}.log") }) {
                string text = LogFiles.Read(file);
                // The extra info is expected on the line after the message, led by a space, and
                // only for lines logged after the call.
                Assert.Contains($"after{Environment.NewLine} [user: bob]", text);
                Assert.DoesNotContain($"before{Environment.NewLine} [user: bob]", text);
            }
        }

        [Fact]
        public void CleanupDeletesLogFilesOlderThanTheBackupDays() {
            string folder = LogFiles.NewFolder(), logs = Path.Combine(folder, "logs");
            // With maxSizeRollBackups at 2, a file 3 days old is deleted and one 2 days old is
            // kept.
            LogFiles.Configure(folder, "DEBUG", LogFiles.Daily("Daily", logs, "<maxSizeRollBackups value=\"2\" />"));
            string old = OldFile(logs, "old.log", 3), recent = OldFile(logs, "recent.log.1", 2);

            TDLogConfigurator.CleanupTheOldLogFiles();
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(recent));

            // With a value of 0, nothing is deleted, even a file 30 days old.
            LogFiles.Configure(folder, "DEBUG", LogFiles.Daily("Daily", logs, "<maxSizeRollBackups value=\"0\" />"));
            old = OldFile(logs, "old.log", 30);
            TDLogConfigurator.CleanupTheOldLogFiles();
            Assert.True(File.Exists(old));
        }

        [Fact]
        public void UpdateFileAppenderWritesToTheFileInItsFolder() {
            // The file value ends in a separator, so the appender points at the folder, and the
            // names passed below are placed inside it.
            string folder = LogFiles.NewFolder(), logs = Path.Combine(folder, "logs") + Path.DirectorySeparatorChar;
            LogFiles.Configure(folder, "DEBUG", LogFiles.Appender("PerUser", "FileAppender", $"<file value=\"{logs}\" />"));

            Assert.True(TDLogConfigurator.UpdateFileAppender("PerUser", "alice.log"));
            m_Logger.Info("for alice");

            Assert.True(TDLogConfigurator.UpdateFileAppender("PerUser", "bob.log"));
            m_Logger.Info("for bob");

            Assert.Contains("for alice", LogFiles.Read(Path.Combine(logs, "alice.log")));
            Assert.Contains("for bob", LogFiles.Read(Path.Combine(logs, "bob.log")));
            Assert.False(TDLogConfigurator.UpdateFileAppender("Unknown", "alice.log"));
            // An appender name not in the repository fails, and so does an empty file name for a
            // known appender.
            Assert.False(TDLogConfigurator.UpdateFileAppender(Log4NetExtentionManager.GetAppenders().OfType<FileAppender>().Single(), ""));
        }

        [Fact]
        public void ExtendRollingFileAppendersMovesTheDailyFileIntoTheGivenFolder() {
            // The test runs twice, once with a full path and once with a bare file name. The bare
            // name must land in the appender's existing folder.
            foreach (var bareName in new[] { false, true }) {
                string folder = LogFiles.NewFolder(), logs = Path.Combine(folder, "logs");
                LogFiles.Configure(folder, "DEBUG", LogFiles.Daily("Daily", logs));

                Assert.True(TDLogConfigurator.ExtendRollingFileAppenders(bareName ? "bob.log" : Path.Combine(logs, "bob.log")));
                m_Logger.Info("for bob");

                // The name without its extension, "bob", goes in front of the old date pattern,
                // and its extension ".log" is added after it.
                Assert.Contains("for bob", LogFiles.Read(Path.Combine(logs, $"bob.app.{DateTime.Now:yyyy-MM-dd}.log.log")));
            }
        }

        [Fact]
        public void ExtendRollingFileAppendersRepointsDateAndSizeAppenders() {
            string folder = LogFiles.NewFolder(), target = Path.Combine(folder, "users", "carol.txt");
            LogFiles.Configure(folder, "DEBUG",
                LogFiles.Daily("Daily", Path.Combine(folder, "logs")),
                LogFiles.Appender("Sized", "RollingFileAppender", $"<file value=\"{folder}/sized.log\" /><rollingStyle value=\"Size\" />"));

            // With "yyyyMMdd" and true, the date-rolled appender writes "carol." plus the date
            // plus ".txt" in the target's folder, and the size-rolled appender writes to the
            // target itself.
            Assert.True(TDLogConfigurator.ExtendRollingFileAppenders(target, "yyyyMMdd", true));
            m_Logger.Info("for carol");

            Assert.Contains("for carol", LogFiles.Read(Path.Combine(folder, "users", $"carol.{DateTime.Now:yyyyMMdd}.txt")));
            Assert.Contains("for carol", LogFiles.Read(target));
            // A blank pattern falls back to yyyy-MM-dd, with the name quoted in front and a
            // literal '.log' at the end.
            Assert.Equal("'carol'.yyyy-MM-dd'.log'", TDLogConfigurator.ExtendDatePattern(" ", "carol"));
        }
    }
}
