// Stand-in for the DanielVaughan.Logging library (not served here): the Silverlight side of the
// stand-in, writing each entry to the debug output.
using System;
using System.Diagnostics;

namespace DanielVaughan.Logging.Silverlight
{
    public class DebugLog : ILog
    {
        private readonly string hostName;

        public DebugLog(Type hostType)
        {
            this.hostName = hostType.FullName;
        }

        public void Error(string message, Exception exception)
        {
            Debug.WriteLine(string.Format("[ERROR] {0}: {1}, Exception = {2}", this.hostName, message, exception));
        }
    }
}
