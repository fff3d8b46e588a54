using System;

namespace RaldaNo.Logger
{
    /// <summary>
    /// This interface is the entrance of the logger: it hands out an ILogWrapper
    /// for each type and flushes all appenders on closing the application
    /// </summary>
    public interface ILogWrapperManager
    {
        /// <summary>
        /// Returns the logger of the given type
        /// </summary>
        /// <param name="type">Type of current Class</param>
        /// <param name="useFullName">If it is true, the full name of type Assembly will be used </param>
        ILogWrapper GetLogWrapper(Type type, bool useFullName = false);

        /// <summary>
        /// Flushes and closes all appenders
        /// </summary>
        void Shutdown();
    }
}
