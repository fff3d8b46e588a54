/*
 * These tests check the log4net-backed manager against the shared LogFixture, which configured
 * logging once from a file. Each test first replaces the repository's appenders through
 * LogFiles.Configure in a new temp folder. It then logs through wrappers from the fixture's
 * manager and reads the written file back to check the exact text of each line. Every test sets up
 * its own appenders because all classes in the "log4net" collection share one repository, and each
 * reconfiguration resets what the previous test left.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    /// <summary>
    /// Joining the collection gives this class the shared LogFixture and keeps it from running in
    /// parallel with the other classes that reconfigure the same repository.
    /// </summary>
    [Collection("log4net")]
    public class Log4NetExtentionManagerTests
    {
        private readonly LogFixture m_Fixture;

        public Log4NetExtentionManagerTests(LogFixture fixture) {
            m_Fixture = fixture;
        }

        /// <summary>
        /// A type whose hash waits for the test, so that one manager is held inside GetLogWrapper while another asks for a logger
        /// </summary>
        private class HeldType : TypeDelegator
        {
            /// <summary>
            /// Entered shows that a lookup has reached GetHashCode, and Release lets that lookup
            /// return.
            /// </summary>
            public readonly ManualResetEventSlim Entered = new ManualResetEventSlim(), Release = new ManualResetEventSlim();

            /// <summary>
            /// Wrapping typeof(Version) lets a real type answer everything except the hash.
            /// </summary>
            public HeldType() : base(typeof(Version)) {
            }

            /// <summary>
            /// Any hash lookup that uses this type blocks its thread here until the test sets
            /// Release.
            /// </summary>
            public override int GetHashCode() {
                Entered.Set();
                Release.Wait();
                return base.GetHashCode();
            }
        }

        private static string Caller([CallerFilePath] string path = "", [CallerLineNumber] int line = 0) => $"in {path} line:{line}]";

        /// <summary>
        /// Writes a DEBUG root with one FileAppender named Test, inserting settings after its file
        /// element, and caps the logger "Uri" at INFO. It returns the path of the log file.
        /// </summary>
        private static string ConfigureFile(string pattern = "%level %logger %message%newline", string settings = "") {
            string folder = LogFiles.NewFolder(), file = Path.Combine(folder, "test.log");
            LogFiles.Configure(folder, "DEBUG", LogFiles.Appender("Test", "FileAppender", $"<file value=\"{file}\" />{settings}", pattern), "<logger name=\"Uri\"><level value=\"INFO\" /></logger>");
            return file;
        }

        [Fact]
        public void ConfiguresFromTheFileWithTheVersion() {
            string text = LogFiles.Read(m_Fixture.StartupLog);

            // The version passed to the fixture's constructor shows up through
            // %property{assemblyVersion}, so the line reads "1.2.3-test INFO LogFixture started".
            Assert.Contains($"{LogFixture.Version} INFO LogFixture started", text);
        }

        [Fact]
        public async Task GetLogWrapperNamesAndKeepsLoggersThatWriteAtEachLevel() {
            string file = ConfigureFile();
            ILogWrapperManager manager = m_Fixture.Manager;
            // With useFullName true the logger is named "System.Text.StringBuilder". Without it,
            // typeof(Uri) gives "Uri", which matches the INFO-capped logger in the config, so its
            // Debug line is dropped.
            ILogWrapper fullNamed = manager.GetLogWrapper(typeof(StringBuilder), true);
            ILogWrapper shortNamed = manager.GetLogWrapper(typeof(Uri));

            fullNamed.Debug("debug line");
            fullNamed.Info("info line");
            fullNamed.Warn("warn line");
            fullNamed.Error("error line");
            fullNamed.Fatal("fatal line");
            shortNamed.Debug("below threshold");
            shortNamed.Info("above threshold");

            string text = LogFiles.Read(file);
            // Asking again with the same type and flag must return the same instance, not a new
            // wrapper.
            Assert.Same(fullNamed, manager.GetLogWrapper(typeof(StringBuilder), true));
            foreach (var level in new[] { "DEBUG", "INFO", "WARN", "ERROR", "FATAL" })
                Assert.Contains($"{level} System.Text.StringBuilder {level.ToLowerInvariant()} line", text);
            Assert.Contains("INFO Uri above threshold", text);
            Assert.DoesNotContain("below threshold", text);

            // A separate manager is held inside GetLogWrapper while it hashes the held type. This
            // checks whether a second manager's request waits behind it.
            var held = new HeldType();
            Task<ILogWrapper> first = Task.Run(() => new Log4NetExtentionManager().GetLogWrapper(held, false));
            held.Entered.Wait();
            Task<ILogWrapper> second = Task.Run(() => new Log4NetExtentionManager().GetLogWrapper(typeof(Guid), false));
            // WhenAny returns whichever task finishes first. If it is not second, then second was
            // still waiting after 200 ms.
            Assert.NotSame(second, await Task.WhenAny(second, Task.Delay(200)));
            held.Release.Set();
            // Both calls must still finish once the first is released.
            await Task.WhenAll(first, second);
        }

        [Fact]
        public void LoggerWritesFormatsExceptionsCallerInfoAndLoaderErrors() {
            string file = ConfigureFile();
            ILogWrapper logger = m_Fixture.Manager.GetLogWrapper(typeof(Guid));

            logger.InfoFormat("{0} + {1} = {2}", 1, 2, 3);
            // The message is followed by a newline and then the exception's type and text.
            logger.Error("saving failed", new InvalidOperationException("disk is full"));
            // Passing true puts "[method <name> in <path> line:<n>]" before the message, and
            // "Message: " on the next line.
            logger.Warn("memory is low", true); string caller = Caller();
            // The expected output is a FATAL line: the text "plugins: " followed by each loader
            // exception's message on its own line.
            logger.LogTypeLoadException("plugins", new ReflectionTypeLoadException(new Type[0], new Exception[] { new TypeLoadException("first missing"), new TypeLoadException("second missing") }));

            string text = LogFiles.Read(file);
            Assert.Contains("INFO Guid 1 + 2 = 3", text);
            Assert.Contains($"ERROR Guid saving failed{Environment.NewLine}System.InvalidOperationException: disk is full", text);
            Assert.Contains($"WARN Guid [method {nameof(LoggerWritesFormatsExceptionsCallerInfoAndLoaderErrors)} {caller}{Environment.NewLine}Message: memory is low", text);
            Assert.Contains($"FATAL Guid plugins: first missing{Environment.NewLine}second missing", text);
        }

        [Fact]
        public void GlobalContextPropertyIsWrittenAndBlankIsEmpty() {
            string file = ConfigureFile("[%property{user}] %message%newline");
            ILogWrapper logger = m_Fixture.Manager.GetLogWrapper(typeof(Math));

            Log4NetExtentionManager.SetGlobalContextProperty("user", "bob");
            logger.Info("first");
            // A whitespace-only value is expected to print as nothing, giving "[] second".
            Log4NetExtentionManager.SetGlobalContextProperty("user", " ");
            logger.Info("second");

            string text = LogFiles.Read(file);
            Assert.Contains("[bob] first", text);
            Assert.Contains("[] second", text);
        }

        [Fact]
        public void ShutdownFlushesAndReleasesTheFile() {
            // With immediateFlush off, "last line" can stay buffered until Shutdown flushes it.
            string file = ConfigureFile(settings: "<immediateFlush value=\"false\" />");
            m_Fixture.Manager.GetLogWrapper(typeof(Array)).Info("last line");

            m_Fixture.Manager.Shutdown();

            // Opening with FileShare.None succeeds only once no appender still holds the file
            // open, and the read then shows the buffered line was written.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None)))
                Assert.Contains("last line", reader.ReadToEnd());
        }

        [Fact]
        public void GetAppendersReturnsTheConfiguredAppenders() {
            string folder = LogFiles.NewFolder();
            LogFiles.Configure(folder, "DEBUG",
                LogFiles.Appender("First", "FileAppender", $"<file value=\"{folder}/first.log\" />"),
                LogFiles.Appender("Second", "FileAppender", $"<file value=\"{folder}/second.log\" />"));

            // The names are sorted so the test does not depend on the order of the returned
            // appenders.
            Assert.Equal(new[] { "First", "Second" }, Log4NetExtentionManager.GetAppenders().Select(appender => appender.Name).OrderBy(name => name));
        }
    }
}
