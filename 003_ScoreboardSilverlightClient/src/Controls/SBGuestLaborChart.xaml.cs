/*
 * Draws a line chart of guest counts and labor hours from a service client and refreshes it on a
 * timer. On the first pass ControlStart asks only for chart settings. The settings callback then
 * asks for data, and the data callback restarts the timer. On each later timer tick, settings and
 * data are requested side by side. Both completion handlers are attached just before their call
 * and detached in a finally block, so they stay attached to the shared client only while a request
 * is pending. Settings fix the X axis step, and each data result rebuilds the series, axis ranges
 * and variance label.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;
using Scoreboard.Silverlight.Client.ScoreboardService;
using DataPoint = Scoreboard.Silverlight.Client.ScoreboardService.DataPoint;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBGuestLaborChart : SBUserControl
    {
        #region Private Member Variables

        /// <summary>
        /// A stored zero counts as unset, so RefreshRate falls back to DefaultTimer.
        /// </summary>
        private int _refreshRate;

        /// <summary>
        /// Holds the last settings received; it is written only by SetChartSettings.
        /// </summary>
        private Chart ChartSettings
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        public SBGuestLaborChart()
        {
            InitializeComponent();
            // Animation is on for the first draw; the settings callback later sets it from the
            // first-time flag, so timed refreshes redraw without animating.
            this.GuestLaborChart.DefaultView.ChartArea.EnableAnimations = true;
            ControlError += OnControlError;
            TimerEvent += SBGuestLaborChart_TimerEvent;
            GuestLaborChart.DefaultView.ChartArea.NoDataString = "Waiting for data...";
            GuestLaborChart.DefaultView.ChartArea.AxisY.DefaultLabelFormat = ".";
            // The first additional Y axis carries the labor scale; BindDataToChart ranges it by
            // the maximum labor count.
            GuestLaborChart.DefaultView.ChartArea.AdditionalYAxes[0].DefaultLabelFormat = ".";
            GuestLaborChart.DefaultView.ChartLegend.Margin = new Thickness(6, 6, 0, 6);
        }

        #endregion

        #region Event Handlers

        public override void ControlStart()
        {
            GetDataAndBind(true);
            // Started here as well, so a failed first settings or data call does not stop the
            // timed refreshes.
            SetUpTimerAndStart(RefreshRate);
        }

        /// <summary>
        /// The cast requires InfoMsgBox to hold an SBMessageBox; only the exception text is shown,
        /// under the caption "Error".
        /// </summary>
        private void OnControlError(Exception exp, string message)
        {
            ((SBMessageBox)InfoMsgBox.Child).CaptionTxt.Content = "Error";
            ((SBMessageBox)InfoMsgBox.Child).MessageTxt.Text = exp.Message;
            ((SBMessageBox)InfoMsgBox.Child).Show();
        }

        private int RefreshRate
        {
            get
            {
                // Setting RefreshRate to 0 therefore also yields DefaultTimer on the next read.
                if (_refreshRate == 0)
                {
                    _refreshRate = DefaultTimer;
                }
                return _refreshRate;
            }
            set { _refreshRate = value; }
        }

        private void SBGuestLaborChart_TimerEvent(object obj, EventArgs e)
        {
            // Passing false requests settings and data together and keeps the data callback from
            // restarting the timer.
            GetDataAndBind(false);
        }

        private void GetDataAndBind(bool firstTime)
        {
            // The handlers read the flag back from e.UserState as a bool, so the same value must
            // travel with both requests.
            this.Client.Chart_GetChartSettingsCompleted += (Client_Chart_GetChartSettingsCompleted);
            this.Client.Chart_GetChartSettingsAsync(firstTime);
            // On the first pass the data request waits for the settings callback, so the X axis
            // step is set before any points are bound.
            if (firstTime == false)
            {
                this.Client.Chart_GetChartDataCompleted += Client_Chart_GetChartDataCompleted;
                this.Client.Chart_GetChartDataAsync(firstTime);
            }
        }

        private void Client_Chart_GetChartSettingsCompleted(object sender, Chart_GetChartSettingsCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    // Rethrowing sends service errors to the same LogException path as local
                    // failures; the finally block still detaches the handler.
                    throw e.Error;
                }
                bool firstTime = (bool)e.UserState;
                // Only the first load animates.
                this.GuestLaborChart.DefaultView.ChartArea.EnableAnimations = firstTime;

                var chart = e.Result;
                SetChartSettings(chart);

                // Data is chained here only on the first pass; timer ticks have already requested
                // it in GetDataAndBind.
                if (firstTime)
                {
                    this.Client.Chart_GetChartDataCompleted += (Client_Chart_GetChartDataCompleted);
                    this.Client.Chart_GetChartDataAsync(firstTime);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Chart_GetChartSettingsCompleted -= (Client_Chart_GetChartSettingsCompleted);
            }
        }

        private void Client_Chart_GetChartDataCompleted(object sender, Chart_GetChartDataCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    // Service errors are logged and the chart keeps its previous data until the
                    // next tick.
                    throw e.Error;
                }
                
                bool firstTime = (bool)e.UserState;

                // Each inner collection is one series; its position matches the entry at the same
                // index in DataType.
                ObservableCollection<ObservableCollection<DataPoint>> data = e.Result.Data;

                ObservableCollection<ChartDataType> chartDataTypes = e.Result.DataType;
                int guestCountVariance = e.Result.GuestCountVariance;
                double laborHoursVariance = e.Result.LaborHoursVariance;
                ObservableCollection<String> dataColors = e.Result.DataColor;
                int maxGuestCount = e.Result.MaxGuestCount;
                int maxLaborCount = e.Result.MaxLaborCount;
                BindDataToChart(data, chartDataTypes, dataColors, guestCountVariance, laborHoursVariance, maxGuestCount
                    , maxLaborCount);
                if (firstTime)
                {
                    // The timer, already started by ControlStart, starts again after the first
                    // data call succeeds, so the first refresh comes a full interval later.
                    SetUpTimerAndStart(RefreshRate);
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).Chart_GetChartDataCompleted -= Client_Chart_GetChartDataCompleted;
            }

        }

        private void BindDataToChart(ObservableCollection<ObservableCollection<DataPoint>> chartInfo, ObservableCollection<ChartDataType> chartDataTypes, ObservableCollection<String> dataColors, int guestCountVariance, 
            double laborVariance, int maxGuests, int maxLabor)
        {
            // The source is cleared while the mappings are rebuilt and restored as the last step.
            GuestLaborChart.ItemsSource = null;

            // unbind data
            if (GuestLaborChart.SeriesMappings.Count > 0)
            {
                foreach (var seriesMapping in GuestLaborChart.SeriesMappings)
                {
                    seriesMapping.ItemMappings.Clear();
                }
            }
            GuestLaborChart.SeriesMappings.Clear();

            // The step uses integer division: a maximum of 95 guests gives ticks every 9; below ten
            // the step stays at 1.
            this.GuestLaborChart.DefaultView.ChartArea.AxisY.AddRange(0, maxGuests, Math.Max(1, maxGuests/10));
            this.GuestLaborChart.DefaultView.ChartArea.AdditionalYAxes[0].AddRange(0, maxLabor, Math.Max(1, maxLabor/10));
            var i = 0;
            // The index advances for empty series too, so CollectionIndex and chartDataTypes stay
            // aligned with chartInfo; if series 1 is empty, series 2 is still mapped with index 2.
            foreach (var points in chartInfo)
            {
                if (points.Count > 0)
                {
                    var mapping = GetSeriesMapping(i, chartDataTypes[i], dataColors);
                    GuestLaborChart.SeriesMappings.Add(mapping);
                }
                i++;
            }
            var minList = new List<DateTime>();
            var maxList = new List<DateTime>();
            foreach (ObservableCollection<DataPoint> points in chartInfo)
            {
                if (points != null)
                {
                    if (points.Count > 0)
                    {
                        minList.Add(points.Min(dp => dp.PointTime));
                        maxList.Add(points.Max(dp => dp.PointTime));
                    }
                }
            }
            // If every series is empty, minList is empty and Min throws; the data callback catches
            // this and logs it. ToOADate gives days, the unit of the X axis step.
            GuestLaborChart.DefaultView.ChartArea.AxisX.MinValue = minList.Min(dt => dt.ToOADate());
            GuestLaborChart.DefaultView.ChartArea.AxisX.MaxValue = maxList.Max(dt => dt.ToOADate());
            // For a guest variance of 5 and a labor variance of 2.5 this reads "Guest: 5
            // Labor: 2.5%".
            VarianceLabel.Content = string.Format("Guest: {0}{1}Labor: {2}%", guestCountVariance, "     ",
                                                  laborVariance);
            GuestLaborChart.ItemsSource = chartInfo;
        }

        private void SetChartSettings(Chart settings)
        {
            ChartSettings = settings;
            // The step is the interval in days: minutes times 60 gives seconds, divided by 86400.
            // A 15-minute interval gives 900/86400, about 0.0104.
            this.GuestLaborChart.DefaultView.ChartArea.AxisX.Step = (Convert.ToDouble(1) / (Convert.ToDouble(1) * 24 * 60 * 60)) * (Convert.ToDouble(settings.ChartInterval) * 60);
            // With intervals of 15 minutes or less, every fourth tick is labelled (hourly at 15
            // minutes); otherwise every second tick.
            GuestLaborChart.DefaultView.ChartArea.AxisX.LabelStep = Convert.ToDouble(settings.ChartInterval) <= 15 ? 4 : 2;
            GuestLaborChart.DefaultView.ChartArea.AxisX.LayoutMode = AxisLayoutMode.Between;
            // Auto range is off so the X axis keeps the minimum and maximum set in
            // BindDataToChart.
            this.GuestLaborChart.DefaultView.ChartArea.AxisX.AutoRange = false;
        }

        private SeriesMapping GetSeriesMapping(int collectionIndex, ChartDataType chartDataType, ObservableCollection<String> dataColors)
        {
            var legend = "";
            var axisName = "";
            var chartSeriesBackgroundHighlightColor = "";
            // Colors are taken from fixed positions 0 to 4, so dataColors needs at least five
            // entries. Any other type keeps an empty legend, axis name and color.
            switch (chartDataType)
            {
                case ChartDataType.ActualEmployeeSchedule:
                    legend = "Labor Hours";
                    axisName = "LaborHoursAxis";
                    chartSeriesBackgroundHighlightColor = dataColors[3];
                    break;
                case ChartDataType.ActualGuestCount:
                    legend = "Guest Count";
                    axisName = "GuestCountAxis";
                    chartSeriesBackgroundHighlightColor = dataColors[2];
                    break;
                case ChartDataType.CurrentTime:
                    legend = "Time Line";
                    axisName = "GuestCountAxis";
                    chartSeriesBackgroundHighlightColor = dataColors[4];
                    break;
                case ChartDataType.ForecastGuestCount:
                    legend = "Guest Count Trend";
                    chartSeriesBackgroundHighlightColor = dataColors[0];
                    axisName = "GuestCountAxis";
                    break;
                case ChartDataType.EmployeeSchedule:
                    legend = "Scheduled Labor";
                    chartSeriesBackgroundHighlightColor = dataColors[1];
                    axisName = "LaborHoursAxis";
                    break;
            }

            var mapping = new SeriesMapping();
            mapping.CollectionIndex = collectionIndex;
            mapping.LegendLabel = legend;
            mapping.SeriesDefinition = new LineSeriesDefinition();
            mapping.SeriesDefinition.AxisName = axisName;
            mapping.SeriesDefinition.ShowItemLabels = false;
            mapping.SeriesDefinition.Appearance.Stroke = GetBrushFromHex(chartSeriesBackgroundHighlightColor);
            // The current-time series uses the very small point style; all other series use the
            // custom style.
            mapping.SeriesDefinition.PointMarkItemStyle = chartDataType == ChartDataType.CurrentTime
                                                              ? VerySmallPointStyle
                                                              : CustomPointStyle;
            // Each point's Value feeds Y and its PointTime feeds X, which matches the OADate range
            // on the X axis.
            var memberBinding = new ItemMapping("Value", DataPointMember.YValue);
            mapping.ItemMappings.Add(memberBinding);
            memberBinding = new ItemMapping("PointTime", DataPointMember.XValue);
            mapping.ItemMappings.Add(memberBinding);

            return mapping;
        }


        #endregion


        /// <summary>
        /// Stops this control from reacting to the refresh timer.
        /// </summary>
        public void Detach()
        {
            // Requests already in flight still complete and rebind the chart; only further timer
            // ticks are ignored.
            TimerEvent -= SBGuestLaborChart_TimerEvent;
        }

        private void OnDataBinding(object sender, ChartDataBindingEventArgs e)
        {
        }

        private void OnDataBound(object sender, ChartDataBoundEventArgs e)
        {
        }
    }

}
