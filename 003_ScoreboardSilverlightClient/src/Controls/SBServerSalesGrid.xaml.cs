/*
 * Shows a server sales ranking grid that refreshes on the base control's polling timer. The
 * constructor builds the columns and hooks TimerEvent, but nothing is fetched until ControlStart
 * starts the timer. Each tick calls GetData, which attaches a completion handler to the shared
 * service client and starts the asynchronous rankings call. The handler binds the result to the
 * grid or logs the error, then detaches itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBServerSalesGrid : SBUserControl
    {
        public SBServerSalesGrid()
        {
            InitializeComponent();
            InitializeControls();
            // Subscribing here is harmless because no tick fires until SetUpTimerAndStart runs in
            // ControlStart.
            TimerEvent += new DoTimerWorkEvent(SBServerSalesGrid_TimerEvent);
        }

        public override void ControlStart()
        {
            // DefaultTimer is 30000 ms; a page query of ?refresh=10 makes the base class poll
            // every 10000 ms instead.
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        /// <summary>
        /// Raised through the base class's DispatcherTimer, so it runs on the UI thread and may
        /// touch the grid directly.
        /// </summary>
        void SBServerSalesGrid_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }

        void InitializeControls()
        {
            this.Title.Content = "Server Sales Ranking";
            this.ServerSalesGrid.ShowColumnFooters = false;

            // The highest total comes first; the grid keeps the sort for every list it is given.
            this.ServerSalesGrid.SortDescriptors.Add(new Telerik.Windows.Data.SortDescriptor()
            {
                Member = "TotalPoints",
                SortDirection = ListSortDirection.Descending
            });

            // Only the name column is left-aligned and unformatted; every figure column goes
            // through AddFigureColumn.
            this.ServerSalesGrid.Columns.Add(new GridViewDataColumn
            {
                Header = "Server",
                DataMemberBinding = new System.Windows.Data.Binding("ServerName"),
                HeaderTextAlignment = System.Windows.TextAlignment.Left,
                TextAlignment = System.Windows.TextAlignment.Left
            });
            this.AddFigureColumn("Tips/Check", "TipsPerCheck");
            this.AddFigureColumn("Comps/Guest", "CompsPerGuest");
            this.AddFigureColumn("Bevs/Guest", "BevsPerGuest");
            this.AddFigureColumn("Extras/Guest", "ExtrasPerGuest");
            this.AddFigureColumn("Deletes", "ItemDeletes");
            this.AddFigureColumn("Turns", "TableTurnCount");
            this.AddFigureColumn("Points", "TotalPoints");
        }

        /// <summary>
        /// Columns bind by property name, so a row type without a matching property leaves that
        /// column blank rather than failing.
        /// </summary>
        private void AddFigureColumn(string header, string member)
        {
            this.ServerSalesGrid.Columns.Add(new GridViewDataColumn
            {
                Header = header,
                DataMemberBinding = new System.Windows.Data.Binding(member),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });
        }

        private void GetData(DateTime businessDate)
        {
            // Attached before the call and removed in finally, so ticks do not pile up handlers.
            Client.Employee_GetEmployeeSalesRankingsCompleted += new EventHandler<Employee_GetEmployeeSalesRankingsCompletedEventArgs>(webService_Employee_GetEmployeeSalesRankingsCompleted);
            Client.Employee_GetEmployeeSalesRankingsAsync();
        }

        private void webService_Employee_GetEmployeeSalesRankingsCompleted(object sender, Employee_GetEmployeeSalesRankingsCompletedEventArgs e)
        {
            try
            {
                if (e != null && e.Error == null)
                {
                    // Each poll replaces the whole list instead of merging rows into the old one.
                    this.ServerSalesGrid.ItemsSource = e.Result;
                }
                else
                {
                    // On a service error the grid keeps showing the last list it received.
                    this.LogException("Error in webService_Employee_GetEmployeeSalesRankingsCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while binding are logged under the default message, which
                // names this control's type.
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Employee_GetEmployeeSalesRankingsCompleted -= new EventHandler<Employee_GetEmployeeSalesRankingsCompletedEventArgs>(webService_Employee_GetEmployeeSalesRankingsCompleted);
            }
        }
    }
}
