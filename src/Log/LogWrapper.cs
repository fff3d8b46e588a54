/*
 * Wraps a log4net logger for one source type behind ILogWrapper, offering Debug, Info, Warn, Error
 * and Fatal calls in plain, exception, generic-format and caller-info variants. The underlying
 * ILog is resolved on first use through the Log property and cached in m_Log, so constructing a
 * wrapper makes no log4net call. Every public logging method first checks the matching IsXEnabled
 * flag and returns early, so no text is formatted, no caller header is built and no generic
 * argument is boxed for a disabled level. Caller-info variants take compiler-filled member, file
 * and line values and prepend a header built by FormatMessage or FormatInfo before handing the
 * text to log4net.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using log4net;

namespace RaldaNo.Logger
{
    /// <summary>
    /// This class uses the appenders to log message to multiple system
    /// </summary>
    public class LogWrapper : ILogWrapper
    {
        #region Variables

        /// <summary>
        /// Cached log4net logger. It stays null until the Log property first runs, then holds the
        /// same logger for the life of this wrapper.
        /// </summary>
        private ILog m_Log;

        /// <summary>
        /// Chooses how Log names the logger: true names it by the type's full name, false by its
        /// short name in a named repository. It is set once in the constructor and never changes.
        /// </summary>
        private readonly bool m_UseFullName;

        #endregion

        #region Private methods

        /// <summary>
        /// Resolves the logger once and caches it in m_Log; every level check and write goes
        /// through here. With m_UseFullName, GetLogger(Type) names the logger after the full type
        /// name, so for a type MyApp.Orders.OrderService the logger is MyApp.Orders.OrderService
        /// and takes settings configured for MyApp or MyApp.Orders through log4net's dotted
        /// hierarchy. Otherwise the logger is looked up by the short name OrderService in the
        /// repository named by the literal, so same-named classes in different namespaces share one
        /// logger and namespace-level settings do not reach it.
        /// </summary>
        private ILog Log => m_Log ?? (m_Log = m_UseFullName ? LogManager.GetLogger(LoggerType) : LogManager.GetLogger("log4net-default-repository", LoggerType.Name));

        /// <summary>
        /// Builds the entry text for the message-carrying caller-info overloads. Every call site in
        /// this class passes true for includeCallerInfo, because each has already tested that flag
        /// before calling. When the header is skipped, message comes back unchanged, null included.
        /// </summary>
        private string FormatMessage(string message, bool includeCallerInfo = true, string caller = "", string path = "", int line = 0)
        {
            if (includeCallerInfo && (!string.IsNullOrEmpty(caller) || !string.IsNullOrEmpty(path)))
                return string.Format("[method {0} in {1} line:{2}]{3}Message: {4}", caller, path, line, Environment.NewLine, message);
            return message;
        }

        private string FormatInfo(string caller = "", string path = "", int line = 0)
        {
            // If a caller explicitly passes empty caller and path, even with a nonzero line such
            // as 12, the result is an empty string, so the log entry then carries only the
            // exception.
            if (string.IsNullOrEmpty(caller) && string.IsNullOrEmpty(path))
                return "";
            return $"[method {caller} in {path} line:{line}]";
        }

        #endregion

        #region ILogWrappers

        #region Properties

        /// <summary>
        /// Type the logger is named after. It is set once in the constructor and only read when Log
        /// first resolves the logger.
        /// </summary>
        public Type LoggerType { get; }

        /// <summary>
        /// Each level flag forwards to log4net on every read and is not cached here. Reading any of
        /// them also triggers the first logger resolution in Log if no logging call has done so
        /// yet.
        /// </summary>
        public bool IsDebugEnabled => Log.IsDebugEnabled;

        public bool IsInfoEnabled => Log.IsInfoEnabled;

        public bool IsWarnEnabled => Log.IsWarnEnabled;

        public bool IsErrorEnabled => Log.IsErrorEnabled;

        public bool IsFatalEnabled => Log.IsFatalEnabled;

        #endregion
        
        /// <param name="type">logger source</param>
        /// <param name="useFullName">Indicates whether to use full name of the hierarchy logging</param>
        public LogWrapper(Type type, bool useFullName)
        {
            // Only stores the arguments. The type is not checked here, and no logger exists until
            // some member first touches Log.
            LoggerType = type;
            m_UseFullName = useFullName;
        }

        #region Debug

        /// <summary>
        /// Passes an empty string as the message, so the entry's content comes from the exception
        /// alone and no caller header is added.
        /// </summary>
        public void Debug(Exception ex)
        {
            // This early return recurs in every logging method below. It skips formatting text,
            // building caller headers and boxing generic arguments for entries that log4net would
            // drop anyway at this level.
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug("", ex);
        }
        /// <summary>
        /// Exception with an optional caller header as its message. The caller, path and line
        /// parameters carry caller attributes, so when they are omitted the compiler fills in the
        /// calling member, the source file's compile-time path and the line of the call. With
        /// includeCallerInfo false, the message is an empty string, as in Debug(Exception).
        /// </summary>
        public void Debug(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            // FormatInfo returns an empty string when both caller and path are empty, so with
            // explicit empty values the entry has no header even though includeCallerInfo is true.
            Log.Debug(includeCallerInfo ? FormatInfo(caller, path, line) : "", ex);
        }

        public void Debug(string message)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(message);
        }
        /// <summary>
        /// Message and exception are forwarded as given, with no header and no formatting step.
        /// </summary>
        public void Debug(string message, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(message, ex);
        }
        public void Debug(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            // With includeCallerInfo false, the compiler-filled caller values are ignored and the
            // message is logged exactly as given.
            if (includeCallerInfo)
                Log.Debug(FormatMessage(message, true, caller, path, line));
            else
                Log.Debug(message);
        }
        /// <summary>
        /// Same choice as the overload above, but ex travels with the text to log4net. Only the
        /// message half receives the header; the exception is passed untouched.
        /// </summary>
        public void Debug(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(message, true, caller, path, line), ex);
            else
                Log.Debug(message, ex);
        }

        /// <summary>
        /// The generic parameter keeps a value-type argument unboxed until the level check passes.
        /// It is boxed only when it is handed to log4net's object-typed DebugFormat, which then
        /// does the formatting.
        /// </summary>
        public void DebugFormat<T0>(string format, T0 arg0)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, arg0);
        }
        /// <summary>
        /// ILog has no DebugFormat overload that takes an exception, so the text is formatted here
        /// with string.Format and logged through Debug(object, Exception). A format that references
        /// a missing index, such as "{1}" with one argument, throws FormatException from this call,
        /// and a null format throws ArgumentNullException.
        /// </summary>
        public void DebugFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(string.Format(format, arg0), ex);
        }
        /// <summary>
        /// With caller info, formatting happens here so that FormatMessage can wrap the finished
        /// text. Without it, formatting is left to log4net's DebugFormat. Example: format "id={0}"
        /// with arg0 5 yields "id=5" before the header is put in front of it.
        /// </summary>
        public void DebugFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                Log.DebugFormat(format, arg0);
        }
        /// <summary>
        /// Both reasons for eager formatting apply here: the header needs finished text, and ILog
        /// offers no format overload that takes an exception. Both branches therefore call
        /// string.Format, and they differ only in the header.
        /// </summary>
        public void DebugFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0), true, caller, path, line), ex);
            else
                Log.Debug(string.Format(format, arg0), ex);
        }

        /// <summary>
        /// Forwards to ILog's two-object DebugFormat; the two arguments are boxed only after the
        /// level check has passed.
        /// </summary>
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, arg0, arg1);
        }
        /// <summary>
        /// Example: format "{0} of {1}" with 3 and 10 gives "3 of 10", which becomes the message
        /// attached to ex.
        /// </summary>
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(string.Format(format, arg0, arg1), ex);
        }
        /// <summary>
        /// Example with caller info: format "{0}/{1}" with 2 and 8 produces "2/8", which
        /// FormatMessage places after the header line and "Message: ". Without caller info,
        /// log4net's two-argument DebugFormat receives the raw format and values.
        /// </summary>
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                Log.DebugFormat(format, arg0, arg1);
        }
        /// <summary>
        /// Header, formatted text and exception combined for two arguments; a missing index in
        /// format throws here whichever branch runs.
        /// </summary>
        public void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line), ex);
            else
                Log.Debug(string.Format(format, arg0, arg1), ex);
        }

        /// <summary>
        /// Three arguments is the largest count ILog accepts as separate object parameters, so this
        /// forwards without building an argument array.
        /// </summary>
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, arg0, arg1, arg2);
        }
        /// <summary>
        /// string.Format with three arguments also has a fixed-parameter overload, so this formats
        /// without an array; escaped braces work as usual, for example "{{{0}}}" with 1 gives
        /// "{1}".
        /// </summary>
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(string.Format(format, arg0, arg1, arg2), ex);
        }
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                Log.DebugFormat(format, arg0, arg1, arg2);
        }
        public void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line), ex);
            else
                Log.Debug(string.Format(format, arg0, arg1, arg2), ex);
        }

        /// <summary>
        /// ILog declares separate object parameters for at most three arguments, so these four
        /// values bind to its params object[] DebugFormat, which allocates an array per call. That
        /// allocation is skipped as well when Debug is off.
        /// </summary>
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, arg0, arg1, arg2, arg3);
        }
        /// <summary>
        /// Four arguments also go through string.Format's params overload, so the array is built
        /// here before ex is attached.
        /// </summary>
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                Log.DebugFormat(format, arg0, arg1, arg2, arg3);
        }
        public void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line), ex);
            else
                Log.Debug(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }

        /// <summary>
        /// Five generic arguments is the highest fixed count in this class; more values must go
        /// through DebugFormat(string, params object[]).
        /// </summary>
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        /// <summary>
        /// Even after the level check passes, this formatting runs before log4net decides anything
        /// further about the entry, so its cost is paid whenever Debug is enabled on this logger.
        /// </summary>
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.Debug(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                Log.DebugFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsDebugEnabled)
                return;
            if (includeCallerInfo)
                Log.Debug(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line), ex);
            else
                Log.Debug(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }

        /// <summary>
        /// Forwards the provider, so values in the format are rendered with that IFormatProvider's
        /// conventions. This class has no caller-info or exception variant of provider-based
        /// formatting.
        /// </summary>
        public void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(provider, format, args);
        }
        /// <summary>
        /// Catch-all for any argument count. Because args arrives as an array, values are boxed by
        /// the caller before the level check runs. A call with one to five separate arguments binds
        /// to the generic overloads above, since normal-form overloads win over params expansion,
        /// whereas passing an existing object[] binds here and its elements become the arguments.
        /// </summary>
        public void DebugFormat(string format, params object[] args)
        {
            if (!Log.IsDebugEnabled)
                return;
            Log.DebugFormat(format, args);
        }

        #endregion

        #region Info

        /// <summary>
        /// Info counterpart of Debug(Exception): the exception is logged with an empty string as
        /// its message.
        /// </summary>
        public void Info(Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info("", ex);
        }
        public void Info(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(includeCallerInfo ? FormatInfo(caller, path, line) : "", ex);
        }

        public void Info(string message)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(message);
        }
        /// <summary>
        /// Message and exception go straight to log4net's Info with no header; a null message is
        /// not replaced here.
        /// </summary>
        public void Info(string message, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(message, ex);
        }
        /// <summary>
        /// Checks the Info flag, not Debug, before building the header, so a wrapper configured at
        /// Warn skips FormatMessage entirely for this call.
        /// </summary>
        public void Info(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(message, true, caller, path, line));
            else
                Log.Info(message);
        }
        /// <summary>
        /// With caller info, the entry text is the two-line header-plus-message form, and ex is
        /// passed unchanged alongside it.
        /// </summary>
        public void Info(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(message, true, caller, path, line), ex);
            else
                Log.Info(message, ex);
        }

        /// <summary>
        /// One generic argument, boxed only after IsInfoEnabled is true, then formatted by
        /// log4net's InfoFormat.
        /// </summary>
        public void InfoFormat<T0>(string format, T0 arg0)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, arg0);
        }
        /// <summary>
        /// Formats eagerly because ILog's InfoFormat cannot carry an exception. Example: format
        /// "retry {0}" with 3 gives "retry 3" as the message for ex.
        /// </summary>
        public void InfoFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(string.Format(format, arg0), ex);
        }
        /// <summary>
        /// The two branches format differently: the caller-info path uses string.Format here, while
        /// the other defers to log4net's InfoFormat with the raw format and argument.
        /// </summary>
        public void InfoFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                Log.InfoFormat(format, arg0);
        }
        /// <summary>
        /// Formatting, header and exception in one entry; FormatMessage receives already formatted
        /// text, so braces in the result are not interpreted again.
        /// </summary>
        public void InfoFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0), true, caller, path, line), ex);
            else
                Log.Info(string.Format(format, arg0), ex);
        }

        /// <summary>
        /// Forwards to ILog's two-object InfoFormat after the level check.
        /// </summary>
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, arg0, arg1);
        }
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(string.Format(format, arg0, arg1), ex);
        }
        /// <summary>
        /// Example: format "{0}:{1}" with "host" and 80 gives "host:80", which appears after
        /// "Message: " when caller info is on.
        /// </summary>
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                Log.InfoFormat(format, arg0, arg1);
        }
        public void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line), ex);
            else
                Log.Info(string.Format(format, arg0, arg1), ex);
        }

        /// <summary>
        /// Three values map onto ILog's largest fixed-argument InfoFormat, so no array is built
        /// here.
        /// </summary>
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, arg0, arg1, arg2);
        }
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(string.Format(format, arg0, arg1, arg2), ex);
        }
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                Log.InfoFormat(format, arg0, arg1, arg2);
        }
        public void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line), ex);
            else
                Log.Info(string.Format(format, arg0, arg1, arg2), ex);
        }

        /// <summary>
        /// Four values bind to ILog's params InfoFormat, so an object array is created only when
        /// Info is enabled.
        /// </summary>
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, arg0, arg1, arg2, arg3);
        }
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                Log.InfoFormat(format, arg0, arg1, arg2, arg3);
        }
        public void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line), ex);
            else
                Log.Info(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }

        /// <summary>
        /// Five values, like four, go through ILog's params overload after the level check.
        /// </summary>
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.Info(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }
        /// <summary>
        /// A null reference argument prints as empty text in the caller-info branch, since
        /// string.Format renders null arguments as nothing.
        /// </summary>
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                Log.InfoFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsInfoEnabled)
                return;
            if (includeCallerInfo)
                Log.Info(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line), ex);
            else
                Log.Info(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }

        /// <summary>
        /// Provider-based formatting passes straight to log4net; there is no header option in this
        /// overload.
        /// </summary>
        public void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(provider, format, args);
        }
        /// <summary>
        /// Loosely typed arguments go through this overload; values passed in an existing object[]
        /// arrive here unchanged as the argument list.
        /// </summary>
        public void InfoFormat(string format, params object[] args)
        {
            if (!Log.IsInfoEnabled)
                return;
            Log.InfoFormat(format, args);
        }

        #endregion

        #region Warn

        /// <summary>
        /// Warn counterpart of the exception-only overloads; the message is an empty string and no
        /// header is added.
        /// </summary>
        public void Warn(Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn("", ex);
        }
        /// <summary>
        /// When includeCallerInfo is false, this logs exactly what Warn(Exception) logs; when true,
        /// FormatInfo supplies the header as the whole message.
        /// </summary>
        public void Warn(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(includeCallerInfo ? FormatInfo(caller, path, line) : "", ex);
        }

        /// <summary>
        /// Plain message, gated on IsWarnEnabled; nothing is formatted, so braces in message are
        /// logged literally.
        /// </summary>
        public void Warn(string message)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(message);
        }
        public void Warn(string message, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(message, ex);
        }
        public void Warn(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(message, true, caller, path, line));
            else
                Log.Warn(message);
        }
        /// <summary>
        /// Header and message go to log4net as one string object, and ex is passed as its exception
        /// argument.
        /// </summary>
        public void Warn(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(message, true, caller, path, line), ex);
            else
                Log.Warn(message, ex);
        }

        /// <summary>
        /// Boxing and formatting of the single argument happen only once Warn is enabled; log4net's
        /// WarnFormat does the formatting.
        /// </summary>
        public void WarnFormat<T0>(string format, T0 arg0)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, arg0);
        }
        /// <summary>
        /// Formats here because the exception must accompany the text. Example: format "{0} ms"
        /// with 250 gives "250 ms".
        /// </summary>
        public void WarnFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(string.Format(format, arg0), ex);
        }
        /// <summary>
        /// Caller-info branch formats with string.Format before adding the header; the other branch
        /// hands the raw format to log4net.
        /// </summary>
        public void WarnFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                Log.WarnFormat(format, arg0);
        }
        public void WarnFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0), true, caller, path, line), ex);
            else
                Log.Warn(string.Format(format, arg0), ex);
        }

        /// <summary>
        /// Two arguments forwarded to ILog's two-object WarnFormat.
        /// </summary>
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, arg0, arg1);
        }
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(string.Format(format, arg0, arg1), ex);
        }
        /// <summary>
        /// Example: format "{1} before {0}" with "a" and "b" gives "b before a"; argument order
        /// follows the indexes, not the parameter order.
        /// </summary>
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                Log.WarnFormat(format, arg0, arg1);
        }
        public void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line), ex);
            else
                Log.Warn(string.Format(format, arg0, arg1), ex);
        }

        /// <summary>
        /// Three arguments, the largest fixed-parameter form ILog offers, so no array is allocated
        /// on this path.
        /// </summary>
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, arg0, arg1, arg2);
        }
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(string.Format(format, arg0, arg1, arg2), ex);
        }
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                Log.WarnFormat(format, arg0, arg1, arg2);
        }
        public void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line), ex);
            else
                Log.Warn(string.Format(format, arg0, arg1, arg2), ex);
        }

        /// <summary>
        /// Four arguments bind to ILog's params WarnFormat; the array exists only after the level
        /// check passes.
        /// </summary>
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, arg0, arg1, arg2, arg3);
        }
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                Log.WarnFormat(format, arg0, arg1, arg2, arg3);
        }
        public void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line), ex);
            else
                Log.Warn(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }

        /// <summary>
        /// Five arguments, passed through ILog's params overload like four.
        /// </summary>
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.Warn(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }
        /// <summary>
        /// Five-argument caller-info form; the formatted text, not the raw format, is what
        /// FormatMessage receives.
        /// </summary>
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                Log.WarnFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsWarnEnabled)
                return;
            if (includeCallerInfo)
                Log.Warn(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line), ex);
            else
                Log.Warn(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }

        /// <summary>
        /// Passes the provider through to log4net for culture-specific rendering of the arguments.
        /// </summary>
        public void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(provider, format, args);
        }
        /// <summary>
        /// Untyped catch-all; arguments are boxed by the caller before this method can check the
        /// level.
        /// </summary>
        public void WarnFormat(string format, params object[] args)
        {
            if (!Log.IsWarnEnabled)
                return;
            Log.WarnFormat(format, args);
        }

        #endregion

        #region Error

        /// <summary>
        /// Error-level exception with an empty message, so the exception alone describes the entry.
        /// </summary>
        public void Error(Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error("", ex);
        }
        public void Error(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(includeCallerInfo ? FormatInfo(caller, path, line) : "", ex);
        }

        /// <summary>
        /// Forwards the message unchanged; Error entries without caller info carry no location
        /// beyond what log4net's own layout may add.
        /// </summary>
        public void Error(string message)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(message);
        }
        public void Error(string message, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(message, ex);
        }
        /// <summary>
        /// With caller info, the entry has two lines, the bracketed header and then "Message: "
        /// plus the text. With false, only the original message is logged.
        /// </summary>
        public void Error(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(message, true, caller, path, line));
            else
                Log.Error(message);
        }
        /// <summary>
        /// Most complete Error form: header, message and exception. Only includeCallerInfo decides
        /// whether the header appears.
        /// </summary>
        public void Error(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(message, true, caller, path, line), ex);
            else
                Log.Error(message, ex);
        }

        /// <summary>
        /// Single generic argument, formatted by log4net's ErrorFormat once Error is enabled.
        /// </summary>
        public void ErrorFormat<T0>(string format, T0 arg0)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, arg0);
        }
        /// <summary>
        /// Formatting happens here because ILog's ErrorFormat has no exception parameter; a format
        /// such as "{1}" with one argument throws FormatException from this method.
        /// </summary>
        public void ErrorFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(string.Format(format, arg0), ex);
        }
        /// <summary>
        /// Example: format "code {0}" with 404 gives "code 404" ahead of the header wrapping in the
        /// caller-info branch.
        /// </summary>
        public void ErrorFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                Log.ErrorFormat(format, arg0);
        }
        public void ErrorFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0), true, caller, path, line), ex);
            else
                Log.Error(string.Format(format, arg0), ex);
        }

        /// <summary>
        /// Two arguments forwarded to ILog's two-object ErrorFormat after the level check.
        /// </summary>
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, arg0, arg1);
        }
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(string.Format(format, arg0, arg1), ex);
        }
        /// <summary>
        /// Two arguments with a caller header; string.Format runs here only when includeCallerInfo
        /// is true.
        /// </summary>
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                Log.ErrorFormat(format, arg0, arg1);
        }
        public void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line), ex);
            else
                Log.Error(string.Format(format, arg0, arg1), ex);
        }

        /// <summary>
        /// Three arguments, the most ILog's ErrorFormat takes as separate objects.
        /// </summary>
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, arg0, arg1, arg2);
        }
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(string.Format(format, arg0, arg1, arg2), ex);
        }
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                Log.ErrorFormat(format, arg0, arg1, arg2);
        }
        public void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line), ex);
            else
                Log.Error(string.Format(format, arg0, arg1, arg2), ex);
        }

        /// <summary>
        /// Four arguments go through ILog's params ErrorFormat, with the array built only when
        /// Error is enabled.
        /// </summary>
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, arg0, arg1, arg2, arg3);
        }
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                Log.ErrorFormat(format, arg0, arg1, arg2, arg3);
        }
        public void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line), ex);
            else
                Log.Error(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }

        /// <summary>
        /// Five arguments, forwarded the same way through the params overload.
        /// </summary>
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.Error(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                Log.ErrorFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsErrorEnabled)
                return;
            if (includeCallerInfo)
                Log.Error(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line), ex);
            else
                Log.Error(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }

        /// <summary>
        /// Provider-based formatting forwarded directly; no header or exception option exists for
        /// it.
        /// </summary>
        public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(provider, format, args);
        }
        /// <summary>
        /// Any number of loosely typed arguments; an existing object[] passed here becomes the
        /// argument list itself.
        /// </summary>
        public void ErrorFormat(string format, params object[] args)
        {
            if (!Log.IsErrorEnabled)
                return;
            Log.ErrorFormat(format, args);
        }

        #endregion

        #region Fatal

        /// <summary>
        /// Fatal-level exception with an empty message and no header.
        /// </summary>
        public void Fatal(Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal("", ex);
        }
        public void Fatal(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(includeCallerInfo ? FormatInfo(caller, path, line) : "", ex);
        }

        public void Fatal(string message)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(message);
        }
        public void Fatal(string message, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(message, ex);
        }
        /// <summary>
        /// Fatal message with an optional caller header; the bool alone selects the path, and the
        /// compiler-filled values matter only when it is true.
        /// </summary>
        public void Fatal(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(message, true, caller, path, line));
            else
                Log.Fatal(message);
        }
        /// <summary>
        /// Header, message and exception combined at Fatal level, mirroring the equivalent
        /// overloads of the other levels.
        /// </summary>
        public void Fatal(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(message, true, caller, path, line), ex);
            else
                Log.Fatal(message, ex);
        }

        /// <summary>
        /// Single generic argument, boxed and formatted by log4net only after IsFatalEnabled is
        /// true.
        /// </summary>
        public void FatalFormat<T0>(string format, T0 arg0)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, arg0);
        }
        /// <summary>
        /// Eager formatting so that ex can be attached. Example: format "exit {0}" with 1 gives
        /// "exit 1".
        /// </summary>
        public void FatalFormat<T0>(string format, T0 arg0, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(string.Format(format, arg0), ex);
        }
        public void FatalFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0), true, caller, path, line));
            else
                Log.FatalFormat(format, arg0);
        }
        public void FatalFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0), true, caller, path, line), ex);
            else
                Log.Fatal(string.Format(format, arg0), ex);
        }

        /// <summary>
        /// Two arguments forwarded to ILog's two-object FatalFormat.
        /// </summary>
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, arg0, arg1);
        }
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(string.Format(format, arg0, arg1), ex);
        }
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line));
            else
                Log.FatalFormat(format, arg0, arg1);
        }
        public void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1), true, caller, path, line), ex);
            else
                Log.Fatal(string.Format(format, arg0, arg1), ex);
        }

        /// <summary>
        /// Three arguments, the largest fixed-argument form on ILog.
        /// </summary>
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, arg0, arg1, arg2);
        }
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(string.Format(format, arg0, arg1, arg2), ex);
        }
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line));
            else
                Log.FatalFormat(format, arg0, arg1, arg2);
        }
        public void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2), true, caller, path, line), ex);
            else
                Log.Fatal(string.Format(format, arg0, arg1, arg2), ex);
        }

        /// <summary>
        /// Four arguments bind to ILog's params FatalFormat after the level check.
        /// </summary>
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, arg0, arg1, arg2, arg3);
        }
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line));
            else
                Log.FatalFormat(format, arg0, arg1, arg2, arg3);
        }
        public void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3), true, caller, path, line), ex);
            else
                Log.Fatal(string.Format(format, arg0, arg1, arg2, arg3), ex);
        }

        /// <summary>
        /// Five arguments, also through ILog's params overload.
        /// </summary>
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.Fatal(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line));
            else
                Log.FatalFormat(format, arg0, arg1, arg2, arg3, arg4);
        }
        public void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            if (!Log.IsFatalEnabled)
                return;
            if (includeCallerInfo)
                Log.Fatal(FormatMessage(string.Format(format, arg0, arg1, arg2, arg3, arg4), true, caller, path, line), ex);
            else
                Log.Fatal(string.Format(format, arg0, arg1, arg2, arg3, arg4), ex);
        }

        /// <summary>
        /// Provider-based Fatal formatting forwarded directly to log4net.
        /// </summary>
        public void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(provider, format, args);
        }
        /// <summary>
        /// Catch-all Fatal formatter for any argument count; values reach it already boxed in an
        /// array.
        /// </summary>
        public void FatalFormat(string format, params object[] args)
        {
            if (!Log.IsFatalEnabled)
                return;
            Log.FatalFormat(format, args);
        }

        #endregion

        #region LogTypeLoadException

        /// <summary>
        /// Logs a ReflectionTypeLoadException at Fatal level as a single entry: the given message
        /// followed by the message of each LoaderExceptions entry, one per line. The exception
        /// object itself is not passed to log4net, so its own message and stack trace do not appear
        /// in the entry.
        /// </summary>
        public void LogTypeLoadException(string message, ReflectionTypeLoadException ex)
        {
            // Gated on Fatal like the Fatal methods, so the loader messages are not collected when
            // Fatal is off.
            if (!Log.IsFatalEnabled)
                return;

            StringBuilder sb = new StringBuilder();
            // Example: loader messages "A missing" and "B missing" build "A missing", a newline,
            // "B missing" and a trailing newline, since AppendLine ends every line including the
            // last.
            foreach (var exSub in ex.LoaderExceptions)
                sb.AppendLine(exSub.Message);

            // The StringBuilder is the second format argument and is rendered through its
            // ToString. With message "Plugins" and the example above, the entry reads "Plugins: A
            // missing" and then "B missing" on the next line. With no loader exceptions, nothing
            // follows the ": ".
            Log.FatalFormat("{0}: {1}", message, sb);
        }

        #endregion

        #endregion
    }
}
