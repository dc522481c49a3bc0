/*
 * Shows a Telerik grid of employees and their expected break clock-out times, refreshed on a
 * timer. The constructor builds the columns and hooks the timer, and ControlStart starts the
 * default timer. Each tick calls GetData, which attaches a completion handler and starts an
 * asynchronous overtime-list request. The completion handler fills the grid or logs the error,
 * then detaches itself. As rows load, each data row's background is bound to the item's own
 * DisplayBackColor.
 */
using System;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBDailyOtAlertGrid : SBUserControl
    {
        public SBDailyOtAlertGrid()
        {
            InitializeComponent();
            InitializeControls();
            TimerEvent += new DoTimerWorkEvent(SBDailyOtAlertGrid_TimerEvent);
        }

        void SBDailyOtAlertGrid_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }

        public override void ControlStart()
        {
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        void InitializeControls()
        {
            this.Title.Content = "Daily OT Alert";
            // Keeps the rows ordered by expected clock-out time, the same value shown in the
            // second column.
            this.DailyOtAlertGrid.SortDescriptors.Add(new Telerik.Windows.Data.SortDescriptor() { Member = "ExpectedBreakClockOutTime" });

            this.DailyOtAlertGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Employee Name",
                DataMemberBinding = new System.Windows.Data.Binding("EmployeeName"),
                HeaderTextAlignment = System.Windows.TextAlignment.Left,
                TextAlignment = System.Windows.TextAlignment.Left
            });
            // {0:g} renders the value as the current culture's short date followed by short time.
            this.DailyOtAlertGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Expected ClockOut",
                DataMemberBinding = new System.Windows.Data.Binding("ExpectedBreakClockOutTime"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center,
                DataFormatString = "{0:g}"
            });
            this.DailyOtAlertGrid.Columns.Add(new Telerik.Windows.Controls.GridView.GridViewDataColumn
            {
                Header = "Time Count",
                DataMemberBinding = new System.Windows.Data.Binding("TimeCounter"),
                HeaderTextAlignment = System.Windows.TextAlignment.Center,
                TextAlignment = System.Windows.TextAlignment.Center
            });
        }

        private void GetData(DateTime businessDate)
        {
            // The handler is attached anew for every request and detached in the completion
            // handler's finally block. Without that detach, subscriptions from earlier ticks would
            // pile up and each completion would run the handler once per past tick.
            Client.Employee_GetOvertimeListDisplayCompleted += new EventHandler<Employee_GetOvertimeListDisplayCompletedEventArgs>(webService_Employee_GetOvertimeListDisplayCompleted);
            Client.Employee_GetOvertimeListDisplayAsync();
        }
        private void webService_Employee_GetOvertimeListDisplayCompleted(object sender, Employee_GetOvertimeListDisplayCompletedEventArgs e)
        {
            // The finally block detaches the handler even when binding or logging throws. A
            // freshly created delegate for the same method and instance compares equal, so -=
            // removes the one added in GetData.
            try
            {
                if (e != null && e.Error == null)
                {
                    // e.Result replaces the whole item set, so each tick shows only the latest
                    // list.
                    this.DailyOtAlertGrid.ItemsSource = e.Result;
                }
                else
                {
                    this.LogException("Error in webService_Employee_GetOvertimeListDisplayCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Employee_GetOvertimeListDisplayCompleted -= new EventHandler<Employee_GetOvertimeListDisplayCompletedEventArgs>(webService_Employee_GetOvertimeListDisplayCompleted);
            }
        }

        private void RadGridView_RowLoaded(object sender, Telerik.Windows.Controls.GridView.RowLoadedEventArgs e)
        {
            // Header, footer and new-item rows are skipped and keep their default background.
            if (e.Row is Telerik.Windows.Controls.GridView.GridViewHeaderRow
                || e.Row is Telerik.Windows.Controls.GridView.GridViewFooterRow
                || e.Row is Telerik.Windows.Controls.GridView.GridViewNewRow)
            {
                return;
            }
            // The binding is resolved on the row's data item, so each employee row takes its color
            // from the value the service returned.
            e.Row.SetBinding(Control.BackgroundProperty, new System.Windows.Data.Binding("DisplayBackColor"));
        }
    }
}
