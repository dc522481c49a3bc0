/*
 * A dashboard tile that polls the service for site information and shows the site as number and
 * name. A successful reply also resets the server watchdog. The first successful reply passes the
 * scoreboard reset time to the reload timer. It uses the same per-request
 * subscribe-and-unsubscribe pattern as the other tiles.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Scoreboard.Silverlight.Client.ScoreboardService;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls; 


namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBSiteInfo : SBUserControl
    {
        public SBSiteInfo()
        {
            InitializeComponent();
            TimerEvent += new DoTimerWorkEvent(SBSiteInfo_TimerEvent);
        }

        public override void ControlStart()
        {
            SetUpTimerAndStart(DefaultTimer);
        }

        void SBSiteInfo_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(DateTimeCall(DateTime.Now));
        }

        private void GetData(DateTime businessDate)
        {
            // The handler is added for each request and removed in the completion's finally block,
            // so every reply is handled exactly once.
            Client.System_GetSiteInformationCompleted += Client_System_GetSiteInformationCompleted;
            Client.System_GetSiteInformationAsync();
        }

        void Client_System_GetSiteInformationCompleted(object sender, System_GetSiteInformationCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    // Each successful reply resets the watchdog; failed replies do not.
                    ServerWatchdog.Instance.Reset();
                    // For example, site number 12 named North shows as "12 - North".
                    this.Site.Content = String.Format("{0} - {1}", e.Result.SiteNumber, e.Result.SiteName);

                    var resetTime = e.Result.ScoreboardResetTime;
                    // Only set it for the very first time app loads.
                    // Ignore all other times.
                    if (!AppReloadTimer.Instance.SetupComplete)
                    {
                        AppReloadTimer.Instance.SetResetTime(resetTime);
                    }
                }
                else
                {
                    LogException("Error in Client_System_GetSiteInformationCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                // Removing the handler from the sending client keeps it from firing again on the
                // next tick's reply.
                var client = (ScoreboardServiceLiveClient)sender;
                client.System_GetSiteInformationCompleted -= Client_System_GetSiteInformationCompleted;
            }

        }
    }
}
