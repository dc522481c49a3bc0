using System;
using System.IO;
using System.Security.Principal;
using System.ServiceModel;

using log4net;
using log4net.Config;

using Scoreboard.BusinessRules;
using Scoreboard.WebServices.Library.Publisher;

namespace Scoreboard.WebServices
{
    /// <summary>
    /// Sets up logging and serves the business start times computed by the Settings rules.
    /// </summary>
    public class Global : System.Web.HttpApplication
    {
        // The logger
        public readonly static ILog AppLog = LogManager.GetLogger("root");

        // global fields
        private static DateTime g_dtBusinessStartTimeOfDay = new DateTime();
        private static DateTime g_dtBusinessStartWeekTimeOfDay = new DateTime();
        private static ServiceHost g_shSubscriptionManager = null;

        #region "Event Handlers"
        /// <summary>
        /// The global application start event
        /// </summary>
        protected void Application_Start(object sender, EventArgs e)
        {
            // log4net reads its setup from app.log4net in the application root, once at startup.
            XmlConfigurator.Configure(new FileInfo(Server.MapPath("app.log4net")));

            // The event subscriptions are duplex, served over net.tcp at the endpoint web.config gives.
            g_shSubscriptionManager = new ServiceHost(typeof(ScoreboardSubscriptionManager));
            g_shSubscriptionManager.Open();
        }

        /// <summary>
        /// The session start event
        /// </summary>
        protected void Session_Start(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The begin request trigger
        /// </summary>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The authenticate request trigger
        /// </summary>
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Application error event
        /// </summary>
        protected void Application_Error(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The session end event
        /// </summary>
        protected void Session_End(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The application end event
        /// </summary>
        protected void Application_End(object sender, EventArgs e)
        {
            if (g_shSubscriptionManager != null)
            {
                g_shSubscriptionManager.Close();
            }
        }
        #endregion

        /// <summary>
        /// Gets the start of business in a date/time object.
        /// </summary>
        /// <value>The start of business.</value>
        public static DateTime BusinessStartTimeOfDay
        {
            get
            {
                try
                {
                    // Read again on every get, so a changed setting takes effect without a
                    // restart.
                    g_dtBusinessStartTimeOfDay = Settings.GetBusinessStartTimeOfDay(DateTime.Now);
                }
                catch (Exception x)
                {
                    // If the lookup fails, the error is logged and the current time is used rather
                    // than throwing to the caller.
                    AppLog.ErrorFormat("BusinessStartTimeOfDay. {0}", x);
                    g_dtBusinessStartTimeOfDay = DateTime.Now;
                }

                return g_dtBusinessStartTimeOfDay;
            }
        }

        /// <summary>
        /// Gets the start of business in a date/time object for Weekly occurances.
        /// </summary>
        /// <value>The start of business.</value>
        public static DateTime BusinessStartWeekTimeOfDay
        {
            get
            {
                try
                {
                    g_dtBusinessStartWeekTimeOfDay = Settings.GetBusinessStartWeekTimeOfDay(DateTime.Now);
                }
                catch (Exception x)
                {
                    // If the lookup fails, the error is logged and the current time is used, as
                    // with the daily start.
                    AppLog.ErrorFormat("BusinessStartWeekTimeOfDay. {0}", x);
                    g_dtBusinessStartWeekTimeOfDay = DateTime.Now;
                }

                return g_dtBusinessStartWeekTimeOfDay;
            }
        }

    }
}
