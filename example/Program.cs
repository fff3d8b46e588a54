/*
 * Builds a Log4NetExtentionManager from a version string and the log4net.config beside the
 * executable, takes a logger for Program from it and writes entries at several levels, one with
 * caller info and one with a caught exception.
 */
using System;
using System.IO;

namespace RaldaNo.Logger.Example
{
    /// <summary>
    /// Configures the logger from log4net.config, logs a few lines, then logs for a user into a file of its own
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            string baseFolder = AppContext.BaseDirectory;
            ILogWrapperManager logWrapperManager = new Log4NetExtentionManager("1.0.0", Path.Combine(baseFolder, "log4net.config"));
            ILogWrapper logger = logWrapperManager.GetLogWrapper(typeof(Program));

            logger.Info("Example started");
            logger.DebugFormat("{0} + {1} = {2}", 1, 2, 3);
            logger.Warn("Disk space is low", true);
            try {
                throw new InvalidOperationException("The order was not found");
            } catch (Exception ex) {
                logger.Error("Saving the order failed", ex);
            }

            // Earlier entries are already written, so whatever these two static calls change can
            // only reach the entries after them; Shutdown comes last.
            TDLogConfigurator.AddExtraInfoIntoLogMessage("[user: bob]");
            TDLogConfigurator.ExtendRollingFileAppenders(Path.Combine(baseFolder, "logs", "bob.log"));
            logger.Info("Bob logged in");
            logger.Fatal("Bob's session ended unexpectedly");

            logWrapperManager.Shutdown();
            Console.WriteLine("Log files are in " + Path.Combine(baseFolder, "logs"));
        }
    }
}
