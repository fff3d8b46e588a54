using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using log4net;
using log4net.Appender;
using log4net.Config;

namespace RaldaNo.Logger
{
    /// <summary>
    /// This class manages logger. It is  entrance of the logger and
    /// implements the ILogWrapperManager interface. To use logging
    /// create and instance like:
    ///
    ///        ILogWrapperManager logWrapperManager =
    ///        new Log4NetExtentionManager();
    ///
    ///        ILogWrapper logger =
    ///        logWrapperManager.GetLogWrapper(typeof(Your class));
    /// </summary>
    public class Log4NetExtentionManager: ILogWrapperManager
    {
        #region Variables

        /// <summary>
        /// This is the manager's report list
        /// </summary>
        private static readonly Dictionary<Type, ILogWrapper> m_LogWrapperList = new Dictionary<Type, ILogWrapper>();

        /// <summary>
        /// This field is used to prevent multi-creation of log4net config at multi-threaded environment
        /// </summary>
        private static readonly object m_LockConfObject = new object();

        /// <summary>
        /// This field is use to guarantee to config log4net only once
        /// </summary>
        private static bool m_IsConfigured;

        /// <summary>
        /// This is a lock field to provide a multi-threading environment for manager
        /// </summary>
        private static readonly object m_LockObject = new object();

        #endregion

        #region constructors

        /// <summary>
        /// Every instance calls Configure, but only the first call does any work.
        /// </summary>
        public Log4NetExtentionManager(string assemblyVersion = null, string configFileName = null) {
            Configure(assemblyVersion, configFileName);
        }

        #endregion

        public static IAppender[] GetAppenders() {
            // This must resolve the same repository as Configure, otherwise the configured
            // appenders are not found. The calling assembly is used when there is no entry
            // assembly.
            var repository = LogManager.GetRepository(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly());
            return repository.GetAppenders();
        }

        public static void SetGlobalContextProperty(string name, string value) {
            // Null or blank values are stored as an empty string, so the property is always a
            // string.
            log4net.GlobalContext.Properties[name] = string.IsNullOrWhiteSpace(value)
                ? string.Empty
                : value;
        }

        public static void Configure(string assemblyVersion = null, string configFileName = null) {
            if (m_IsConfigured)
                return;

            // This is ignored on every call after the first because of the early return. It is set
            // before configuring so that appender settings resolved during configuration can see
            // it.
            if (!string.IsNullOrEmpty(assemblyVersion))
                log4net.GlobalContext.Properties["assemblyVersion"] = assemblyVersion;

            lock (m_LockConfObject) {
                // Without a file name, log4net reads the application config file. Otherwise it
                // reads the given file.
                if (string.IsNullOrEmpty(configFileName))
                    XmlConfigurator.Configure(LogManager.GetRepository(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()));
                else
                    XmlConfigurator.Configure(LogManager.GetRepository(Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()), new FileInfo(configFileName));

                m_IsConfigured = true;
            }
        }

        /// <summary>
        /// This method implements ILogWrapperManager  interface.
        /// Use it to create a new logger like:
        ///
        ///     logWrapperManager.GetLogWrapper(type, true);
        /// </summary>
        /// <param name="type">Type of current Class</param>
        /// <param name="useFullName">If it is true, the full name of type Assembly will be used </param>
        /// <returns>Returns the instance of given ILogWrapper type</returns>
        public ILogWrapper GetLogWrapper(Type type, bool useFullName) {
            // One wrapper is cached per type. For a type already cached, useFullName is ignored.
            lock (m_LockObject) {
                if (m_LogWrapperList.ContainsKey(type))
                    return m_LogWrapperList[type];

                var logWrapper = new LogWrapper(type, useFullName);
                m_LogWrapperList[type] = logWrapper;
                return logWrapper;
            }
        }

        /// <summary>
        /// This function is used to flush all Appender. So be careful on call it!
        /// It is better to call this function on closing the application.
        /// </summary>
        public void Shutdown() {
            // The configured flag stays true, so Configure will not configure again after
            // shutdown.
            LogManager.Shutdown();
        }
    }
}
