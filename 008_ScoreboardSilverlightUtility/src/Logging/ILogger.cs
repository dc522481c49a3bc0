using System;

namespace Scoreboard.Silverlight.Utility.Logging
{
    /// <summary>
    /// The client's logger, as App and the log viewer use it; FileLogger implements it.
    /// </summary>
    public interface ILogger
    {
        void Debug(string message);
        void Info(string message);
        void Error(string message);
        void Error(string message, Exception exception);
        void Fatal(string message, Exception exception);

        /// <summary>
        /// Empties the log.
        /// </summary>
        void Erase();
    }
}
