/*
 * Shows the take-out order count as a title, a number and a footer, polling the scoreboard service
 * on each timer tick once ControlStart starts the timer. Each tick subscribes a completion handler
 * and sends an asynchronous count request. The handler copies the returned title and labels into
 * the control, then unsubscribes itself from the sending client, so handlers do not pile up across
 * ticks.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Diagnostics;
using DanielVaughan.Logging;
using Scoreboard.Silverlight.Client.ScoreboardService;


namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBTakeOutOrders : SBUserControl
    {

        public SBTakeOutOrders()
        {
            InitializeComponent();
            // Hides the mouse pointer while it is over this control.
            this.Cursor = Cursors.None;
            this.InitializeControls();
            // The handler is attached here, but ticks only arrive after ControlStart calls
            // SetUpTimerAndStart.
            this.TimerEvent += new DoTimerWorkEvent(this.SBOpenTableWaitPartiesTextBlock_TimerEvent);
        }

        public override void ControlStart()
        {
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        private void SBOpenTableWaitPartiesTextBlock_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));

        }

        private void InitializeControls()
        {
            Debug.Assert(this.Title != null);
            Debug.Assert(this.Detail != null);
            this.Title.Content = "Take Out Orders";
            // Placeholder count, shown until the first service response replaces it.
            this.Detail.Content = "0";
            this.Footer.Content = "# of Orders";
        }

        private void GetData(DateTime businessDate)
        {
            // Hook an event handler up to the client's Site_GetTakeOutOrderCountCompleted() method 
            this.Client.Site_GetTakeOutOrderCountCompleted += new EventHandler<Site_GetTakeOutOrderCountCompletedEventArgs>(this.webService_Site_GetTakeOutOrderCountCompleted);
            // Call the Site_GetTakeOutOrderCount method. 
            this.Client.Site_GetTakeOutOrderCountAsync();
        }

        /// <summary>
        /// Runs when the asynchronous request finishes. The finally block detaches this handler
        /// even when reading the result throws, matching the single subscription made in GetData.
        /// </summary>
        private void webService_Site_GetTakeOutOrderCountCompleted(object sender, Site_GetTakeOutOrderCountCompletedEventArgs e)
        {
            try
            {
                // Check for errors 
                if (e != null && e.Error == null)
                {

                    // The server supplies all three texts, so these can replace the starting
                    // captions set in InitializeControls.
                    this.Title.Content = e.Result.Title;
                    this.Detail.Content = e.Result.PrimaryLabel;
                    this.Footer.Content = e.Result.SecondaryLabel;
                }
                else
                {
                    this.LogException("Error in webService_Site_GetTakeOutOrderCountCompleted", e.Error);
                }
            }
            catch (Exception error)
            {
                this.LogException(error);
            }
            finally
            {
                // Remove the event handler to allow garbage collection
                ((ScoreboardServiceLiveClient)sender).Site_GetTakeOutOrderCountCompleted -= this.webService_Site_GetTakeOutOrderCountCompleted;
            }
        }


    }
}
