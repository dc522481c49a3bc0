/*
 * Shows sales comps in a three-column grid that refreshes on a timer. The constructor builds the
 * columns and hooks the timer event, and ControlStart starts the timer. Each tick calls GetData,
 * which attaches a completion handler and starts the asynchronous Site_GetCompActivity call. The
 * completion handler either loads the result into the grid or logs the error, then detaches itself
 * from the client that raised it.
 */
using System;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBCompsGrid : SBUserControl
    {
        public SBCompsGrid()
        {
            InitializeComponent();
            // InitializeComponent must run first, because it loads the XAML elements that
            // InitializeControls fills in.
            InitializeControls();
            // Only wires the handler; no data is fetched in the constructor.
            TimerEvent += new DoTimerWorkEvent(SBCompsGrid_TimerEvent);
        }

        public override void ControlStart()
        {
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        void SBCompsGrid_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }

        void InitializeControls()
        {
            this.Title.Content = "Comps";
            // Without a footer row, no totals show under the amount columns.
            this.CompsGrid.ShowColumnFooters = false;

            // The binding paths match the member names of SalesCompActivity: CompType, CompAmount
            // and PercentOfSales.
            this.CompsGrid.Columns.Add(new GridViewDataColumn
            {
                Header = "Comp",
                DataMemberBinding = new System.Windows.Data.Binding("CompType"),
                HeaderTextAlignment = System.Windows.TextAlignment.Left,
                TextAlignment = System.Windows.TextAlignment.Left
            });

            // N2 shows two decimals with group separators, so 1234.5 appears as 1,234.50 in an
            // en-US culture.
            this.CompsGrid.Columns.Add(new GridViewDataColumn
            {
                Header = "Amount",
                DataMemberBinding = new System.Windows.Data.Binding("CompAmount"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });

            // The same N2 format shows the stored number without adding a percent sign, so 3.456
            // appears as 3.46.
            this.CompsGrid.Columns.Add(new GridViewDataColumn
            {
                Header = "% of Sales",
                DataMemberBinding = new System.Windows.Data.Binding("PercentOfSales"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });
        }

        private void GetData(DateTime businessDate)
        {
            // Attached before the call and removed in finally, so ticks do not pile up handlers.
            Client.Site_GetCompActivityCompleted += new EventHandler<Site_GetCompActivityCompletedEventArgs>(webService_Site_GetCompActivityCompleted);
            // Returns at once, and the result arrives later in
            // webService_Site_GetCompActivityCompleted.
            Client.Site_GetCompActivityAsync();
        }

        private void webService_Site_GetCompActivityCompleted(object sender, Site_GetCompActivityCompletedEventArgs e)
        {
            try
            {
                // A failed call goes to the else branch and is only logged, so the grid keeps its
                // previous rows.
                if (e != null && e.Error == null)
                {
                    // Each successful tick replaces the whole item source instead of merging rows.
                    this.CompsGrid.ItemsSource = e.Result;
                }
                else
                {
                    this.LogException("Error in webService_Site_GetCompActivityCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                // Stops an exception thrown while loading the grid from leaving the callback, and
                // the finally block still detaches the handler.
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Site_GetCompActivityCompleted -= new EventHandler<Site_GetCompActivityCompletedEventArgs>(webService_Site_GetCompActivityCompleted);
            }
        }
    }
}
