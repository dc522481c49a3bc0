/*
 * Shows four labelled scores (service, food, facility and total) fetched from the scoreboard
 * service. The constructor sets caption-only labels and hooks the timer event. ControlStart starts
 * the timer, each tick calls GetData, and the completion handler fills the labels and then
 * detaches itself.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;
using Scoreboard.Silverlight.Utility;
using DanielVaughan.Logging.Silverlight;
using Scoreboard.Silverlight.Client.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls.Charting;
using Telerik.Windows.Controls;
using System.Windows.Threading;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBTellUsAboutUs : SBUserControl
	{
        public SBTellUsAboutUs()
		{
			// Required to initialize variables
			InitializeComponent();

		    InitializeControls();

            // Subscribed once here, but ticks only arrive after ControlStart starts the timer.
            TimerEvent += SBTellUsAboutUs_TimerEvent;
		}

	    public override void ControlStart()
	    {
	        SetUpTimerAndStart(DefaultTimer);
	    }

	    private void SBTellUsAboutUs_TimerEvent(object obj, EventArgs e)
	    {
	        GetData();
	    }

        /// <summary>
        /// Captions without values keep the labels readable until the first response arrives.
        /// </summary>
        private void InitializeControls()
        {
            lblService.Content = "Service";
            lblFood.Content = "Food";
            lblFacility.Content = "Facility";
            lblTotal.Content = "Total";
        }

        private void GetData()
	    {
            // The handler is added for each request and removed in the completion handler's
            // finally block, so each finished request drops the subscription it added.
            Client.Site_GetTUAUCompleted += Client_Site_GetTUAUCompleted;
	        Client.Site_GetTUAUAsync();
	    }

        private void Client_Site_GetTUAUCompleted(object sender, Site_GetTUAUCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    foreach (var col in e.Result)
                    {
                        double val = 0;
                        // A value that fails to parse leaves val at 0, so the label shows 0.0
                        // rather than throwing.
                        Double.TryParse(col.Value, out val );
                        // One decimal place: "3.14159" becomes "3.1", with separators taken from
                        // the current culture.
                        string strval = string.Format("{0:N1}", val);
                        // Keys match regardless of case, and keys other than these four are
                        // ignored.
                        switch (col.Key.ToLower())
                        {
                            case "food":
                                lblFood.Content = "Food: " + strval;
                                break;
                            case "service":
                                lblService.Content = "Service: " + strval;
                                break;
                            case "facility":
                                lblFacility.Content = "Facility: " + strval;
                                break;
                            case "total":
                                lblTotal.Content = "Total: " + strval;
                                break;
                        }
                    }
                }
                else
                {
                    LogException("Error in Client_Site_GetTUAUCompleted", e.Error);
                }

            }
            catch (Exception ex)
            {
                // An exception while reading results or setting labels is logged, and the finally
                // block still removes the handler.
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Site_GetTUAUCompleted -= Client_Site_GetTUAUCompleted;
            }
        }
    }
}
