/*
 * A dashboard tile that polls the service for table status on each timer tick and shows the
 * reply's title, primary label and secondary label. Polling begins only when ControlStart is
 * called. Until the first successful reply, the tile shows a fixed title.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Scoreboard.Silverlight.Client.ScoreboardService;
using System.Windows.Media.Animation;


namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBOpenTableWaitPartiesTextBlock : SBUserControl
    {
        public SBOpenTableWaitPartiesTextBlock()
        {
            InitializeComponent();
            InitializeControls();
            // The tick handler is attached here, but no request is sent until ControlStart starts
            // the timer.
            TimerEvent += new DoTimerWorkEvent(SBOpenTableWaitPartiesTextBlock_TimerEvent);
        }

        public override void ControlStart()
        {
            SetUpTimerAndStart(DefaultTimer);
        }

        void SBOpenTableWaitPartiesTextBlock_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(DateTimeCall(DateTime.Now));
        }

        private void InitializeControls()
        {
            this.Title.Content = "Open Tables / Wait Parties";
        }

        private void GetData(DateTime businessDate)
        {
            // A completion handler is added for each request and removed in the handler's finally
            // block. Each reply is handled once, and handlers don't pile up across ticks.
            Client.Site_GetTablesStatusCompleted += webService_Site_GetTablesStatusCompleted;
            Client.Site_GetTablesStatusAsync();
        }

        void webService_Site_GetTablesStatusCompleted(object sender, Site_GetTablesStatusCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {                    
                    // The reply's title replaces the fixed title set in InitializeControls.
                    this.Title.Content = e.Result.Title;
                    this.Detail.Content = e.Result.PrimaryLabel;
                    this.Footer.Content = e.Result.SecondaryLabel;
                }
                else
                {
                    LogException("Error in webService_Site_GetTablesStatusCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                // The sender is the client that raised the event, so the handler is removed from
                // that same client.
                var client = (ScoreboardServiceLiveClient)sender;
                client.Site_GetTablesStatusCompleted -= webService_Site_GetTablesStatusCompleted;
            }
        }
    }
}
