/*
 * Provides the one shared log4net logger, named root, for error logging.
 */
using System.Net.Sockets;
using log4net;


namespace Scoreboard.WebServices.Library
{
    sealed class Global
    {
        public static readonly ILog AppLog = LogManager.GetLogger("root");
    }
}
