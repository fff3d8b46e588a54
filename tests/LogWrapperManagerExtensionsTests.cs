/*
 * These tests check the static extension helpers: loading the program's own log4net config, and
 * changing the subject of every configured SMTP appender. Like the other test classes, they share
 * the one log4net repository through the "log4net" collection.
 */
using System;
using System.IO;
using System.Linq;
using log4net.Appender;
using Xunit;

namespace RaldaNo.Logger.Tests
{
    [Collection("log4net")]
    public class LogWrapperManagerExtensionsTests
    {
        private readonly LogFixture m_Fixture;

        public LogWrapperManagerExtensionsTests(LogFixture fixture) {
            m_Fixture = fixture;
        }

        [Fact]
        public void ConfigureReadsTheProgramsOwnConfigFile() {
            // The file is deleted first, so the read sees only this run's line, and the repository
            // is reset, so only Configure can have set up the appender that writes it.
            string file = Path.Combine(AppContext.BaseDirectory, "appconfig.log");
            File.Delete(file);
            LogFiles.Reset();

            LogWrapperManagerExtensions.Configure();
            m_Fixture.Manager.GetLogWrapper(typeof(Console)).Info("from the app config");

            Assert.Contains("INFO from the app config", LogFiles.Read(file));
        }

        [Fact]
        public void EverySmtpAppenderTakesTheNewSubject() {
            const string mail = "<to value=\"ops@example.com\" /><from value=\"app@example.com\" /><subject value=\"old\" /><smtpHost value=\"localhost\" />";
            // The OFF root level keeps the two identical SMTP appenders from sending anything.
            LogFiles.Configure(LogFiles.NewFolder(), "OFF", LogFiles.Appender("FirstMail", "SmtpAppender", mail), LogFiles.Appender("SecondMail", "SmtpAppender", mail));
            // The appenders are captured before the calls, which shows the subject is changed on
            // these same objects rather than on new ones.
            var smtpAppenders = Log4NetExtentionManager.GetAppenders().OfType<SmtpAppender>().ToArray();

            LogWrapperManagerExtensions.SetSmtpAppenderSubject("orders failed");
            Assert.Equal(new[] { "orders failed", "orders failed" }, smtpAppenders.Select(appender => appender.Subject));

            // ExtendSmtpAppenders reports success and also sets the subject of both appenders.
            Assert.True(LogWrapperManagerExtensions.ExtendSmtpAppenders("payments failed"));
            Assert.Equal(new[] { "payments failed", "payments failed" }, smtpAppenders.Select(appender => appender.Subject));
        }
    }
}
