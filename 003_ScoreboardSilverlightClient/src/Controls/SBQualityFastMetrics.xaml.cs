/*
 * Shows quality metrics that refresh on the base control's timer, and defines a converter that
 * formats a second count as hours and minutes. The constructor subscribes to TimerEvent. Each tick
 * starts an async QoS request whose completion handler sets the result as the metrics grid's
 * DataContext, then detaches itself in its finally block. TimeConverter turns an integer number of
 * seconds into an "hh:mm" string, with minutes rounded.
 */
using System;
using System.Windows.Controls;
using System.Windows.Data;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBQualityFastMetrics : SBUserControl
    {
        #region Constructor
        public SBQualityFastMetrics()
        {
            InitializeComponent();
            InitializeControls();

            TimerEvent += new DoTimerWorkEvent(SBQualityFastMetrics_TimerEvent);
        }

        void SBQualityFastMetrics_TimerEvent(object obj, EventArgs e)
        {
            this.GetData(this.DateTimeCall(DateTime.Now));
        }

        private void GetData(DateTime businessDate)
        {
            this.Client.QoS_GetQualityFastMetricCompleted += new EventHandler<QoS_GetQualityFastMetricCompletedEventArgs>(Client_QoS_GetQualityFastMetricCompleted);
            this.Client.QoS_GetQualityFastMetricAsync();
        }

        void Client_QoS_GetQualityFastMetricCompleted(object sender, QoS_GetQualityFastMetricCompletedEventArgs e)
        {
            try
            {
                if(e!= null && e.Error == null)
                {
                    // Setting DataContext lets the bindings inside QualityMetrixGrid read from the
                    // result object.
                    QualityMetrixGrid.DataContext = e.Result;
                }
                else
                {
                    this.LogException("Error in Client_QoS_GetQualityFastMetric", e.Error);
                }
            }
            catch (Exception ex)
            {
                this.LogException(ex);
            }
            finally
            {
                ((ScoreboardServiceLiveClient)sender).QoS_GetQualityFastMetricCompleted -= new EventHandler<QoS_GetQualityFastMetricCompletedEventArgs>(Client_QoS_GetQualityFastMetricCompleted);
            }
        }

        void InitializeControls()
        {
            // Header...
            Title.Text = "Quality Fast Metrics";
        }
        #endregion Constructor

        #region Methods

        public override void ControlStart()
        {
            SetUpTimerAndStart(this.DefaultTimer);
        }

        #endregion Methods
    }


    public sealed class TimeConverter : IValueConverter
    {
        const Int32 SEC_PER_MIN = 60;
        const Int32 MIN_PER_HR = 60;
        const Int32 SEC_PER_HR = 3600;

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only string targets are supported; any other target type throws.
            if (targetType != typeof(String))
            {
                throw new NotImplementedException();
            }

            // The value has to be a boxed Int32, since unboxing any other type throws
            // InvalidCastException.
            Int32 spentSeconds = (Int32)value;
            Int32 hr = spentSeconds / SEC_PER_HR;
            // The leftover seconds are rounded to the nearest minute using Math.Round's default
            // round-half-to-even. For example, 5399 s gives hr 1 and 1799/60 ≈ 29.98, which rounds
            // to min 30, giving "01:30".
            Int32 min = (Int32)(Math.Round(((spentSeconds % SEC_PER_HR) / (Double)SEC_PER_MIN)));
            // Rounding can reach 60. For example, 3599 s gives 59.98, which rounds to 60 and
            // carries into hr, giving "01:00".
            if (min == MIN_PER_HR)
            {
                hr++;
                min = 0;
            }

            // D2 pads each value to two digits, and hours above 99 print all their digits, so
            // 360000 s gives "100:00".
            return String.Format("{0}:{1}", hr.ToString("D2"), min.ToString("D2"));
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The conversion works one way only.
            throw new NotImplementedException();
        }
    }
}
