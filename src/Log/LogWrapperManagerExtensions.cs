using log4net.Appender;
using log4net.Config;

namespace RaldaNo.Logger {
    public static class LogWrapperManagerExtensions
    {
        #region Variables

        /// <summary>
        /// This field is use to guarantee to config log4net only once
        /// </summary>
        private static bool m_IsConfigured;

        /// <summary>
        /// This field is used to prevent multi-creation of log4net config at multi-threaded environment
        /// </summary>
        private static readonly object m_LockConfObject = new object();

        #endregion

        /// <summary>
        /// This function is used to configure log4net, it is better call it only once on
        /// starting the application.
        /// </summary>
        public static void Configure() {
            // This flag is separate from the one in Log4NetExtentionManager, so each class
            // configures once on its own. This path reads the application config file.
            if (m_IsConfigured)
                return;

            lock (m_LockConfObject) {
                XmlConfigurator.Configure();
                m_IsConfigured = true;
            }
        }

        public static void SetSmtpAppenderSubject(string subject) {
            var appenders = Log4NetExtentionManager.GetAppenders();

            foreach (var appender in appenders) {
                if (!(appender is SmtpAppender smtpAppender))
                    continue;

                smtpAppender.Subject = subject;
                // The new subject applies only after ActivateOptions.
                smtpAppender.ActivateOptions();
            }
        }

        /// <summary>
        /// Returns true even when no SMTP appender exists. It returns false only on an exception,
        /// and appenders handled before it keep the new subject.
        /// </summary>
        public static bool ExtendSmtpAppenders(string subject) {
            try {
                var appenders = Log4NetExtentionManager.GetAppenders();

                foreach (var appender in appenders) {
                    if (appender is SmtpAppender smtpAppender) {
                        smtpAppender.Subject = subject;
                        smtpAppender.ActivateOptions();
                    }
                }
            } catch {
                return false;
            }

            return true;
        }
    }
}
