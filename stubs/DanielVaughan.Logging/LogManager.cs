// Stand-in for the DanielVaughan.Logging library (not served here): only the members that the
// Silverlight client (003) uses. Entries go to the debug output.
using System;
using DanielVaughan.Logging.Silverlight;

namespace DanielVaughan.Logging
{
    public static class LogManager
    {
        /// <summary>
        /// A log whose entries carry the host type's name.
        /// </summary>
        public static ILog GetLog(Type hostType)
        {
            return new DebugLog(hostType);
        }
    }
}
