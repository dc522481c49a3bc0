// Stand-in for the DanielVaughan.Logging library (not served here): only the members that the
// Silverlight client (003) uses. Entries go to the debug output.
using System;

namespace DanielVaughan.Logging
{
    public interface ILog
    {
        void Error(string message, Exception exception);
    }
}
