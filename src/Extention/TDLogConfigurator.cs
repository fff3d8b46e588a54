using System;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net.Appender;
using log4net.Layout;
using RaldaNo.Logger;

namespace RaldaNo
{
    /// <summary>
    /// Static helpers that rewrite log4net appenders at runtime. A new file or pattern takes effect
    /// only once ActivateOptions is called on the appender.
    /// </summary>
    public class TDLogConfigurator
    {
        /// <summary>
        /// معمولا لاگ فایل بر اساس نام برنامه تهیه می شود، گاهی نیاز هست بر اساس نام کاربر که لاگین کرده
        /// یا نام دایرکتوری که برنامه اجرا می شود تقسیم بندی انجام شود. در این صورت
        /// این تابع برای افزدون نام به انتهای هر لاگ بکار می رود
        /// در هر صورت باید توجه داشت که نام های به کار رفته در فایل لاگ باید پس از لود شدن فایل لاگ ساخته شوند
        /// اگر قبل از لود فایل لاگ این کار انجام شود نام های تعریف شده در لاگ را برای فایل حاوی نام برنامه استفاده می کند
        /// </summary>
        /// <param name="info"></param>
        public static void AddExtraInfoIntoLogMessage(string info) {
            var appenders = Log4NetExtentionManager.GetAppenders();

            // ReSharper disable once ForCanBeConvertedToForeach
            for (var cnt = 0; cnt < appenders.Length; cnt++) {
                var appender = appenders[cnt] as FileAppender;
                if (appender == null)
                    continue;

                // Every file appender is expected to use a PatternLayout, because this cast throws
                // for any other layout.
                var layout = (PatternLayout)appender.Layout;
                string conversionPattern = layout.ConversionPattern;

                // Each call appends again, so calling twice adds the info twice. For example,
                // "%message%n" with info "X" becomes "%message%n X %n%n".
                appender.Layout = new PatternLayout($"{conversionPattern} {info} %n%n");
            }
        }

        public static void CleanupTheOldLogFiles() {
            var appenders = Log4NetExtentionManager.GetAppenders();
            foreach (var appender in appenders) {
                if (!(appender is RollingFileAppender rollingAppender))
                    continue;

                switch (rollingAppender.RollingStyle) {
                    case RollingFileAppender.RollingMode.Date: {
                        // MaxSizeRollBackups is reused as the number of days to keep. Zero turns
                        // off cleanup for this appender.
                        int oldLogCount = rollingAppender.MaxSizeRollBackups;
                        if (oldLogCount == 0)
                            continue;

                        // ReSharper disable once AssignNullToNotNullAttribute
                        string directoryName = Path.GetDirectoryName(rollingAppender.File) ?? string.Empty;
                        // Every file matching *.log* in the appender's folder is a candidate,
                        // including files written by other appenders.
                        var logFiles = Directory.GetFiles(directoryName, "*.log*");

                        foreach (var logFile in logFiles) {
                            // Each file is handled on its own so that a locked or vanished file
                            // does not stop the rest.
                            try {
                                // Age is measured from today's midnight and only whole days count.
                                // A file last written yesterday at 23:00 is 0 days old. With a
                                // count of 7, a file must be older than 7 full days to be deleted.
                                var age = DateTime.Today.Subtract(File.GetLastWriteTime(logFile));
                                if (age.Days > oldLogCount)
                                    // حذف لاگ های قدیمی
                                    File.Delete(logFile);
                            } catch {
                            }
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Find a FileAppneder with an exact name and update its extra full FileName
        /// </summary>
        /// <param name="appenderName"></param>
        /// <param name="extraFileName"></param>
        /// <param name="repositoryName"></param>
        public static bool UpdateFileAppender(string appenderName, string extraFileName, string repositoryName = null) {
            try {
                // Matches the exact appender name and takes the first one. The result is null if
                // no file appender has that name.
                var appender = Log4NetExtentionManager.GetAppenders().FirstOrDefault(candidate => candidate is FileAppender && candidate.Name == appenderName) as FileAppender;
                // A bare name is placed in the appender's current folder. A rooted extraFileName
                // replaces that folder, because Path.Combine returns it as is.
                return appender != null && UpdateFileAppender(appender, Path.Combine(Path.GetDirectoryName(appender.File) ?? "", extraFileName));
            } catch {
                // ignored
            }

            return false;
        }

        /// <summary>
        /// Returns false for a null appender, a blank path, or any exception while reopening.
        /// </summary>
        public static bool UpdateFileAppender(FileAppender appender, string fullPath = null) {
            if (appender == null)
                return false;

            try {
                if (string.IsNullOrWhiteSpace(fullPath))
                    return false;

                appender.File = fullPath.Trim();
                appender.ActivateOptions();
                return true;
            } catch {
                return false;
            }
        }

        public static bool ExtendRollingFileAppenders(string extraFileName) {
            try {
                // Only the first rolling appender found is changed.
                var appender = Log4NetExtentionManager.GetAppenders().FirstOrDefault(candidate => candidate is RollingFileAppender) as RollingFileAppender;
                // A name without a folder goes into the current log folder. For example, "b.log"
                // with File "C:\logs\a.log" becomes "C:\logs\b.log". A name with a folder is used
                // as given.
                if (appender != null)
                    return ExtendRollingFileAppender(appender, string.IsNullOrWhiteSpace(Path.GetDirectoryName(extraFileName)) ? Path.Combine(Path.GetDirectoryName(appender.File) ?? "", extraFileName) : extraFileName);
            } catch {
                // ignored
            }

            return false;
        }

        /// <summary>
        /// Non-rolling appenders are passed as null and return false. When checkAllAppenders is
        /// false, the loop stops at the first success.
        /// </summary>
        public static bool ExtendRollingFileAppenders(string path, string basePattern, bool checkAllAppenders) {
            var result = false;
            try {
                foreach (var appender in Log4NetExtentionManager.GetAppenders())
                    if (ExtendRollingFileAppender(appender as RollingFileAppender, path, basePattern)) {
                        result = true;
                        if (!checkAllAppenders)
                            break;
                    }

                return result;
            } catch {
                // After an exception, this still reports whether an earlier appender was changed.
                return result;
            }
        }

        public static bool ExtendRollingFileAppender(RollingFileAppender appender, string fullPath = null, string basePattern = null) {
            if (appender == null)
                return false;

            try {
                var fileAppendedName = string.IsNullOrWhiteSpace(fullPath) ? appender.File : fullPath;
                var pattern = string.IsNullOrWhiteSpace(basePattern) ? appender.DatePattern : basePattern;
                // For date rolling, the file name moves into DatePattern and File keeps only the
                // folder with a trailing separator. log4net then builds each name as folder plus
                // the formatted pattern.
                if (appender.RollingStyle == RollingFileAppender.RollingMode.Date) {
                    var folderName = Path.GetDirectoryName(fileAppendedName);
                    if (string.IsNullOrWhiteSpace(folderName))
                        // ReSharper disable once AssignNullToNotNullAttribute
                        folderName = Path.GetDirectoryName(appender.File);

                    var fileName = Path.GetFileName(fileAppendedName);
                    if (string.IsNullOrWhiteSpace(fileName))
                        // ReSharper disable once AssignNullToNotNullAttribute
                        fileName = Path.GetFileName(appender.File);

                    // This must be false, otherwise the bare folder would be used as the file
                    // name.
                    appender.StaticLogFileName = false;
                    appender.File = folderName + Path.DirectorySeparatorChar;
                    appender.DatePattern = ExtendDatePattern(pattern, fileName);
                    appender.ActivateOptions();
                    return true;
                }

                // Other rolling styles change only when an explicit path is given.
                if (string.IsNullOrWhiteSpace(fullPath))
                    return false;

                appender.File = fullPath.Trim();
                appender.ActivateOptions();
                return true;
            } catch {
                return false;
            }
        }

        /// <summary>
        /// This method extends date pattren with pre part (file's name) and post part (file's extension)
        /// </summary>
        /// <param name="basePattern"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public static string ExtendDatePattern(string basePattern, string file) {
            // Wraps the date pattern in quoted literals. For example, "yyyy-MM-dd" with "app.txt"
            // gives "'app'.yyyy-MM-dd'.txt'", which produces "app.<date>.txt".
            try {
                // not need to be extesion comptible with framwork .net core, it is called during process running only
                var fileName = Path.GetFileNameWithoutExtension(file);
                // GetEntryAssembly can be null. The resulting exception is caught below, and
                // basePattern is returned unchanged, possibly null.
                if (string.IsNullOrEmpty(fileName))
                    fileName = Assembly.GetEntryAssembly().GetName().Name;

                var extention = Path.GetExtension(file);
                if (string.IsNullOrWhiteSpace(extention))
                    extention = ".log";

                var datePattern = string.IsNullOrWhiteSpace(basePattern) ? "yyyy-MM-dd" : basePattern.Trim();
                return $"'{fileName}'.{datePattern}'{extention}'";
            } catch {
                return basePattern;
            }
        }
    }
}
