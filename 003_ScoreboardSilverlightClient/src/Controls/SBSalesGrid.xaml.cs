/*
 * Displays a Telerik grid of sales and labor figures, one row per entry with a label column,
 * refreshed on a timer. The constructor defines the seven columns and their number formats and
 * subscribes to the timer event. ControlStart starts the default timer, and each tick calls
 * GetData. GetData attaches a completion handler and starts an asynchronous sales-grid request.
 * That handler either binds the returned rows to the grid or logs the error, and in both cases it
 * unsubscribes itself so handlers do not accumulate across ticks.
 */
using System;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBSalesGrid : SBUserControl
    {
        public SBSalesGrid()
        {
            InitializeComponent();
            InitializeControls();
            TimerEvent += new DoTimerWorkEvent(SBSalesGrid_TimerEvent);
        }

        public override void ControlStart()
        {
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        void SBSalesGrid_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }

        void InitializeControls()
        {
            this.Title.Content = "Sales Grid";
            // Column footers are hidden, so the grid shows only the header row and data rows.
            this.SalesGrid.ShowColumnFooters = false;

            // Layout rounding is turned off for this grid; elsewhere the framework default
            // applies.
            this.SalesGrid.UseLayoutRounding = false;

            // The first column has an empty header. Its RowTitle value labels each row, so the
            // grid reads as a table of named rows rather than a plain list.
            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
                                           {   Header = "",
                                               DataMemberBinding = new System.Windows.Data.Binding("RowTitle"),
                                               HeaderTextAlignment = System.Windows.TextAlignment.Left,
                                               TextAlignment = System.Windows.TextAlignment.Left
                                           });
            // {0:N2} shows two decimal places with culture group separators, so 1234.5 becomes
            // 1,234.50 in an en-US culture.
            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
                {
                    Header = "Shift Sales",
                    DataMemberBinding = new System.Windows.Data.Binding("Sales"),
                    HeaderTextAlignment = System.Windows.TextAlignment.Center,
                    TextAlignment = System.Windows.TextAlignment.Center,
                    DataFormatString = "{0:N2}"
                });

            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Sales LH",
                DataMemberBinding = new System.Windows.Data.Binding("SalesLaborHour"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}",
            });

            // {0:D} prints the guest count as plain digits with no separators or decimals, so 1234
            // shows as 1234.
            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Shift GC",
                DataMemberBinding = new System.Windows.Data.Binding("GuestCount"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:D}"
            });

            // Uses the same two-decimal N2 format as the other labor-hour ratio, Sales LH.
            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "GC LH",
                DataMemberBinding = new System.Windows.Data.Binding("GuestCountLaborHour"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });

            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Shift Labor Prod",
                DataMemberBinding = new System.Windows.Data.Binding("LaborProductivity"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });

            // The last column, Labor Hours, is formatted to two decimals like the other labor
            // figures.
            this.SalesGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Labor Hours",
                DataMemberBinding = new System.Windows.Data.Binding("LaborHours"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:N2}"
            });
            

        }

        private void GetData(DateTime businessDate)
        {
            // The subscription is made before the async call so the completion cannot be missed.
            // The matching removal in the handler's finally block keeps exactly one subscription
            // per outstanding request.
            Client.Site_GetSalesGridCompleted += new EventHandler<Site_GetSalesGridCompletedEventArgs>(webService_Site_GetSalesGridCompleted);
            Client.Site_GetSalesGridAsync();
        }

        private void webService_Site_GetSalesGridCompleted(object sender, Site_GetSalesGridCompletedEventArgs e)
        {
            try
            {
                // Rows are bound only when the call succeeded. Otherwise the service error is
                // passed to LogException, and the grid keeps the rows from the previous successful
                // tick.
                if (e != null && e.Error == null)
                {
                    // Assigning ItemsSource replaces the previous tick's rows entirely rather than
                    // merging into them.
                    this.SalesGrid.ItemsSource = e.Result;
                }
                else
                {
                    this.LogException("Error in webService_Site_GetSalesGridCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown while binding or logging is caught here and logged, so a
                // failed refresh does not stop later timer ticks from requesting again.
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Site_GetSalesGridCompleted -= new EventHandler<Site_GetSalesGridCompletedEventArgs>(webService_Site_GetSalesGridCompleted);
            }
        }
    }
}
