/*
 * Declares the logging contract that callers hold: five severity levels, each with a flag saying
 * whether it is on and the same set of 28 overloads, plus one method for a
 * ReflectionTypeLoadException. The overloads vary in three ways: a message, an exception or both;
 * typed format arguments up to five or a params array; and an optional caller-info flag, after
 * which the compiler supplies the member name, file path and line. The example gets an instance
 * from an ILogWrapperManager for a type and then calls these methods directly.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RaldaNo.Logger
{
    /// <summary>
    /// This interface is the logger that the application holds. Get it from an
    /// ILogWrapperManager and log at five levels, with or without the caller's info
    /// </summary>
    public interface ILogWrapper
    {
        #region Properties

        Type LoggerType { get; }

        /// <summary>
        /// Each flag matches one of the five method groups below. Testing one first lets a caller
        /// skip costly work, because every argument of every overload here is evaluated before the
        /// call happens, even when that level turns out to be off.
        /// </summary>
        bool IsDebugEnabled { get; }

        bool IsInfoEnabled { get; }

        bool IsWarnEnabled { get; }

        bool IsErrorEnabled { get; }

        bool IsFatalEnabled { get; }

        #endregion

        #region Debug

        /// <summary>
        /// Takes the exception alone. A bare null literal is ambiguous between this and
        /// Debug(string), since neither type converts to the other, so the call does not compile
        /// until the null is cast to one of them.
        /// </summary>
        void Debug(Exception ex);
        /// <summary>
        /// The bool has no default and comes before the optional caller parameters, so an overload
        /// of this shape is chosen only when a bool is passed. The compiler then fills caller, path
        /// and line at the call site with the calling member's name, the source file's full path at
        /// build time and the line of the call, whether the bool is true or false; arguments given
        /// explicitly replace them.
        /// </summary>
        void Debug(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void Debug(string message);
        /// <summary>
        /// Debug("text", null) binds here, since null converts to Exception but not to bool.
        /// </summary>
        void Debug(string message, Exception ex);
        void Debug(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// The widest plain form: message, then exception, then the flag. An implementation that
        /// forwards from one overload to another has to pass caller, path and line on explicitly,
        /// or the compiler would fill them with the implementation's own member, file and line.
        /// </summary>
        void Debug(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// Format arguments are generic, so a value type such as int reaches the method without
        /// boxing and without a params array at the call. The example's DebugFormat with 1, 2 and 3
        /// binds to the three-argument form, with T0, T1 and T2 inferred as int.
        /// </summary>
        void DebugFormat<T0>(string format, T0 arg0);
        /// <summary>
        /// An Exception after the last format argument fits both this overload and
        /// DebugFormat&lt;T0, T1&gt;. C# prefers the parameter declared as Exception over a type
        /// parameter, so DebugFormat("{0}", id, ex) sends ex to the ex parameter rather than making
        /// it a second format argument.
        /// </summary>
        void DebugFormat<T0>(string format, T0 arg0, Exception ex);
        void DebugFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        /// <summary>
        /// At every arity the order is format arguments, then ex, then the flag, then the caller
        /// parameters; ex and the flag cannot swap places.
        /// </summary>
        void DebugFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// Arities one to five repeat the same four shapes; only the number of typed format
        /// arguments changes.
        /// </summary>
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// Five typed arguments is the most these overloads take. A sixth argument that is neither
        /// an Exception nor a bool sends the whole call to the params overload of the same level,
        /// where value-type arguments are boxed into an object array.
        /// </summary>
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void DebugFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// The params forms take no ex and no caller-info flag, so an Exception passed here is just
        /// one more format argument. Only this form at each level accepts an IFormatProvider, the
        /// standard .NET hook for culture-dependent formatting such as decimal separators and
        /// dates.
        /// </summary>
        void DebugFormat(IFormatProvider provider, string format, params object[] args);
        /// <summary>
        /// Calls with nothing after the format land here with an empty array. A single null literal
        /// after the format also lands here, because no type can be inferred for T0, and it binds
        /// to args itself, so args is null rather than an array holding one null.
        /// </summary>
        void DebugFormat(string format, params object[] args);

        #endregion

        #region Info

        /// <summary>
        /// The Info group repeats the Debug group overload for overload, so the binding rules noted
        /// there for null, Exception and caller info hold here unchanged.
        /// </summary>
        void Info(Exception ex);
        void Info(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// The example's Info calls use this form, once at start and once after the user-specific
        /// setup.
        /// </summary>
        void Info(string message);
        void Info(string message, Exception ex);
        /// <summary>
        /// With the flag, Info(message, true) passes the call site's member, file and line along
        /// with the message, so the caller does not have to write them into the text.
        /// </summary>
        void Info(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Info(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// Typed like the Debug forms: InfoFormat("User {0}", 42) infers T0 as int and passes 42
        /// without boxing at the call.
        /// </summary>
        void InfoFormat<T0>(string format, T0 arg0);
        void InfoFormat<T0>(string format, T0 arg0, Exception ex);
        void InfoFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void InfoFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void InfoFormat(IFormatProvider provider, string format, params object[] args);
        void InfoFormat(string format, params object[] args);

        #endregion

        #region Warn

        /// <summary>
        /// Warn repeats the same 28 overloads.
        /// </summary>
        void Warn(Exception ex);
        void Warn(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void Warn(string message);
        void Warn(string message, Exception ex);
        /// <summary>
        /// The example's Warn("Disk space is low", true) binds here because the second argument is
        /// a bool, so caller becomes Main and path and line point at that call in the example's
        /// source.
        /// </summary>
        void Warn(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Warn(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat<T0>(string format, T0 arg0);
        void WarnFormat<T0>(string format, T0 arg0, Exception ex);
        void WarnFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void WarnFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void WarnFormat(IFormatProvider provider, string format, params object[] args);
        void WarnFormat(string format, params object[] args);

        #endregion

        #region Error

        /// <summary>
        /// Error repeats the same overloads; its string-and-Exception form is the one the example
        /// uses for a caught exception.
        /// </summary>
        void Error(Exception ex);
        void Error(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void Error(string message);
        /// <summary>
        /// The example passes the caught InvalidOperationException here, keeping its own text
        /// separate from the exception instead of building the text from ex.Message.
        /// </summary>
        void Error(string message, Exception ex);
        void Error(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Error(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat<T0>(string format, T0 arg0);
        void ErrorFormat<T0>(string format, T0 arg0, Exception ex);
        void ErrorFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        /// <summary>
        /// ErrorFormat("Order {0} of {1} failed", id, total, ex) binds here, so the exception stays
        /// separate from the two format values.
        /// </summary>
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void ErrorFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void ErrorFormat(IFormatProvider provider, string format, params object[] args);
        void ErrorFormat(string format, params object[] args);

        #endregion

        #region Fatal

        /// <summary>
        /// Fatal is the last of the five groups and has the same overloads as the others.
        /// </summary>
        void Fatal(Exception ex);
        void Fatal(Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// The example's last entry before Shutdown uses this form.
        /// </summary>
        void Fatal(string message);
        void Fatal(string message, Exception ex);
        void Fatal(string message, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void Fatal(string message, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        /// <summary>
        /// A format with one argument, such as FatalFormat("Session {0} ended", sessionId), binds
        /// here with T0 inferred from sessionId.
        /// </summary>
        void FatalFormat<T0>(string format, T0 arg0);
        void FatalFormat<T0>(string format, T0 arg0, Exception ex);
        void FatalFormat<T0>(string format, T0 arg0, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0>(string format, T0 arg0, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1);
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex);
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1>(string format, T0 arg0, T1 arg1, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2);
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex);
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2>(string format, T0 arg0, T1 arg1, T2 arg2, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3);
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex);
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2, T3>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex);
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);
        void FatalFormat<T0, T1, T2, T3, T4>(string format, T0 arg0, T1 arg1, T2 arg2, T3 arg3, T4 arg4, Exception ex, bool includeCallerInfo, [CallerMemberName] string caller = "", [CallerFilePath] string path = "", [CallerLineNumber] int line = 0);

        void FatalFormat(IFormatProvider provider, string format, params object[] args);
        /// <summary>
        /// This is the last params form in the interface; a Fatal call with more than five format
        /// values ends up here or at the provider form above.
        /// </summary>
        void FatalFormat(string format, params object[] args);

        #endregion

        #region LogTypeLoadException

        /// <summary>
        /// The only member outside the five levels. It takes a message and the specific
        /// ReflectionTypeLoadException, whose LoaderExceptions property holds the failures for the
        /// individual types that could not be loaded. It has no level, format or caller-info
        /// variants, so the caller does not choose the level here.
        /// </summary>
        void LogTypeLoadException(string message, ReflectionTypeLoadException ex);

        #endregion
    }
}
