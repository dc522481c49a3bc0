/*
 * Shows a grid of employee meal-period break alerts that refreshes on the timer inherited from the
 * base control. The constructor sets up the grid's sorting and columns and subscribes to the base
 * TimerEvent, and ControlStart then starts that timer. On each tick GetData attaches a completion
 * handler to the shared service client and starts the async break-list request. The handler loads
 * the result into the grid or logs the error, then detaches itself. Each data row's background is
 * bound to its item's DisplayBackColor.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Scoreboard.Silverlight.Client.ScoreboardService;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBMealPeriodAlertGrid : SBUserControl
    {
        #region Instances
        List<EmployeeTimeClockDisplay> _EmployeeTimeClockDisplay;
        #endregion

        #region Constructor
        public SBMealPeriodAlertGrid()
        {
            InitializeComponent();
            InitializeControls();

            // The grid is refreshed each time the base timer raises this event, once ControlStart
            // has started it.
            TimerEvent += new DoTimerWorkEvent(SBMealPeriodAlertGrid_TimerEvent);
        }

        void InitializeControls()
        {
            Title.Content = "Meal Period Alert";

            // Rows are ordered by ExpectedBreakClockOutTime, the same value shown in the second
            // column.
            MealPeriodAlertGrid.SortDescriptors.Add(new Telerik.Windows.Data.SortDescriptor()
            {
                Member = "ExpectedBreakClockOutTime"
            });

            this.MealPeriodAlertGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Employee Name",
                DataMemberBinding = new System.Windows.Data.Binding("EmployeeName"),
                HeaderTextAlignment = TextAlignment.Left,
                TextAlignment = TextAlignment.Left,
            });
            // The "g" format shows the culture's short date followed by its short time.
            this.MealPeriodAlertGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Expected ClockOut",
                DataMemberBinding = new System.Windows.Data.Binding("ExpectedBreakClockOutTime"),
                HeaderTextAlignment = TextAlignment.Center,
                TextAlignment = TextAlignment.Center,
                DataFormatString = "{0:g}"
            });
            this.MealPeriodAlertGrid.Columns.Add(new GridViewDataColumn()
            {
                Header = "Time Count",
                DataMemberBinding = new System.Windows.Data.Binding("TimeCounter"),
                HeaderTextAlignment = TextAlignment.Center,
                TextAlignment = TextAlignment.Center,
            });
        }
        #endregion Constructor

        #region Methods
        public override void ControlStart()
        {
            SetUpTimerAndStart(this.DefaultTimer);
        }

        private void GetData(DateTime businessDate)
        {
            // Subscribing on every request is paired with the removal in the completion handler,
            // so one handler stays attached per outstanding call.
            this.Client.Employee_GetBreakListDisplayCompleted += new EventHandler<Employee_GetBreakListDisplayCompletedEventArgs>(webService_Employee_GetBreakListDisplayCompleted);
            this.Client.Employee_GetBreakListDisplayAsync();
        }

        private void webService_Employee_GetBreakListDisplayCompleted(object sender, Employee_GetBreakListDisplayCompletedEventArgs e)
        {
            try
            {
                // The finally block removes this handler using a newly built delegate. Delegates
                // for the same method on the same instance compare equal, so the subscription made
                // in GetData is removed even when the call failed.
                if (e != null && e.Error == null)
                {
                    // The result replaces the grid's whole item list. Until it arrives, the
                    // previous items remain shown.
                    this.MealPeriodAlertGrid.ItemsSource = e.Result;
                }
                else
                {
                    this.LogException("Error in webService_Employee_GetBreakListDisplayCompleted", e.Error);
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Employee_GetBreakListDisplayCompleted -= new EventHandler<Employee_GetBreakListDisplayCompletedEventArgs>(webService_Employee_GetBreakListDisplayCompleted);
            }
        }

        private void RadGridView_RowLoaded(object sender, RowLoadedEventArgs e)
        {
            // Header, footer and new-item rows carry no data item with DisplayBackColor, so only
            // data rows receive the binding.
            if (e.Row is GridViewHeaderRow || e.Row is GridViewFooterRow || e.Row is GridViewNewRow)
                return;

            // The binding resolves against the row's data item, so each row's color follows its
            // own item.
            e.Row.SetBinding(Control.BackgroundProperty, new System.Windows.Data.Binding("DisplayBackColor"));
        }

        #endregion Methods

        #region Handlers
        private void SBMealPeriodAlertGrid_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }
        #endregion Handlers
    }
}
