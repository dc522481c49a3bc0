/*
 * Shows contest points as horizontal bars, with server names as categories and one series per
 * distinct Name, refreshed on a timer from the scoreboard service. The constructor configures the
 * chart and subscribes to the base class timer event, and ControlStart starts that timer with the
 * default interval. Each tick issues an asynchronous results request. Its completion handler
 * rebinds the chart only when the new results differ from those kept from the previous response,
 * and then detaches itself from the client.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DanielVaughan.Logging;
using Scoreboard.Silverlight.Client.ScoreboardService;
using Telerik.Windows.Controls.Charting;
using Telerik.Windows.Controls;


namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBContestChart : SBUserControl
    {
        /// <summary>
        /// Stays true until the first completion finishes without an exception, so only the
        /// earliest rendering can be animated.
        /// </summary>
        private bool _firstRun = true;
        /// <summary>
        /// Baseline for change detection; it stays null until the first successful response
        /// arrives.
        /// </summary>
        private ObservableCollection<EmployeeContest> _EmployeeContest;

        public SBContestChart()
        {

            InitializeComponent();
            InitializeControls();
            // Ticks only start arriving after ControlStart has set up the timer.
            this.TimerEvent += new DoTimerWorkEvent(this.SBContestChart_TimerEvent);

        }

        // Do Timer Event
        private void SBContestChart_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
            // The service call is asynchronous, so _firstRun is still true during the first tick
            // and animations are enabled for that first binding; later ticks turn them off.
            this.ContestChart.DefaultView.ChartArea.EnableAnimations = this._firstRun;
        }

        public override void ControlStart()
        {
            this.SetUpTimerAndStart(this.DefaultTimer);
        }

        // Initalize Chart Controls
        private void InitializeControls()
        {
            // Setup Title
            this.Title.Content = "Contest";

            // Setup Chart and ChartArea
            this.ContestChart.FontSize = 8;
            this.ContestChart.DefaultView.ChartLegend.FontSize = 8;
            this.ContestChart.DefaultView.ChartLegend.Header = "";
            this.ContestChart.DefaultView.ChartLegend.Margin = new Thickness(6, 3, 0, 3);
            this.ContestChart.DefaultView.ChartLegendPosition = Telerik.Windows.Controls.Dock.Top;
            this.ContestChart.DefaultView.ChartArea.EnableAnimations = false;
            this.ContestChart.DefaultView.ChartArea.EnableStripLinesAnimation = false;
            this.ContestChart.DefaultView.ChartArea.FontSize = 8;
            this.ContestChart.DefaultView.ChartArea.IsNoDataMessageEnabled = false;
            this.ContestChart.DefaultView.ChartArea.Margin = new Thickness(3, 0, 6, 0);
            this.ContestChart.DefaultView.ChartArea.SmartLabelsEnabled = false;
            this.ContestChart.DefaultView.ChartArea.UseLayoutRounding = false;

            // Add Display
            var mapping = new SeriesMapping();
            mapping.SeriesDefinition = new HorizontalBarSeriesDefinition();
            // Each record becomes one bar, with ServerName as its category and Points as its
            // length.
            mapping.ItemMappings.Add(new ItemMapping("ServerName", DataPointMember.XCategory));
            mapping.ItemMappings.Add(new ItemMapping("Points", DataPointMember.YValue));
            mapping.GroupingSettings.ShouldCreateSeriesForLastGroup = true;
            // Grouping by Name creates a separate series for each distinct Name value.
            mapping.GroupingSettings.GroupDescriptors.Add(new ChartGroupDescriptor("Name"));
            this.ContestChart.SeriesMappings.Add(mapping);
        }

        private void GetData(DateTime businessDate)
        {
            // The completion handler is attached for each request and removed in its own finally
            // block, so subscriptions do not pile up across ticks.
            this.Client.Contest_GetContestResultsCompleted += new System.EventHandler<Contest_GetContestResultsCompletedEventArgs>(this.webService_Contest_GetContestResultsCompleted);
            this.Client.Contest_GetContestResultsAsync();
        }

        private void webService_Contest_GetContestResultsCompleted(object sender, Contest_GetContestResultsCompletedEventArgs e)
        {
            try
            {
                // If OK
                if ((e != null) && (e.Error == null))
                {
                    // Bind Table data
                    if (this._EmployeeContest == null)
                    {
                        // On the first response the baseline and the new result are the same data,
                        // so the comparison below finds them equal and no second bind happens.
                        this._EmployeeContest = e.Result;
                        ContestChart.ItemsSource = _EmployeeContest.OrderBy(x => x.Points).ToList();
                    }

                    // Both lists are sorted by Points and compared item by item with
                    // ContestItemComparer. For example, a changed point total or a different item
                    // count makes them unequal, and the chart is rebound.
                    var employee_AreEqual = _EmployeeContest.OrderBy(ec => ec.Points).SequenceEqual(e.Result.OrderBy(ec => ec.Points), new ContestItemComparer());
                    if (!employee_AreEqual)
                    {
                        ContestChart.ItemsSource = e.Result.OrderBy(x => x.Points).ToList();
                    }

                    this._EmployeeContest = e.Result;
                }
                else
                {
                    LogException("Error in webService_Contest_GetContestResultsCompleted", e.Error);
                }
                // Reached after both success and service error, but skipped if an exception is
                // thrown.
                this._firstRun = false;
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Contest_GetContestResultsCompleted -= this.webService_Contest_GetContestResultsCompleted;
            }



        }
    }
}
