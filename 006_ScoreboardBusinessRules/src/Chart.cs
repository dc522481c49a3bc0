/*
 * Builds the daily guest-and-labor chart: axis setup from a settings table, and five data series
 * for a window around the current time. Forecast guests become one point per item. Actual guests
 * and both labor series are bucketed by the configured interval from the start of the business
 * day, then collapsed by MinimumDataPoints to the points where the value changes.
 * GetGuestLaborChartData clips each series to the window and cuts the actual series at the current
 * time. It also sets y-axis maxima with ten percent headroom, adds a current-time marker and
 * computes variances from the values nearest now. All methods are static and keep no state between
 * calls.
 */
namespace Scoreboard.BusinessRules
{
    using Scoreboard.DataObjects;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Chart
    {
        /// <summary>
        /// Each forecast guest item becomes one point at its check-open time; these points are
        /// neither bucketed nor collapsed.
        /// </summary>
        public static List<DataPoint> ForecastDailyGuestCountDataPoints(DateTime dtCalendarDateTime, int iIntradayInterval)
        {
            List<DataPoint> listGuestPointsForecast = new List<DataPoint>();
            List<GuestItem> guestItemsForecast = Forecast.GetForecastDailyGuestCount(dtCalendarDateTime);
            foreach (GuestItem item in guestItemsForecast)
            {
                listGuestPointsForecast.Add(new DataPoint(item.CheckOpenDate, (double)item.GuestCount));
            }
            return listGuestPointsForecast;
        }

        /// <summary>
        /// Uses the same bucketing as the actual-labor series, fed from
        /// Employees.GetScheduledTimeClockPunches instead of GetTimeClockPunches.
        /// </summary>
        public static List<DataPoint> ForecastDailyEmployeeScheduleDataPoints(DateTime dtCalendarDateTime, DateTime dtBusinessStartDateTime, int iIntradayInterval)
        {
            List<EmployeeTimeClock> timeClocks = Employees.GetScheduledTimeClockPunches(dtCalendarDateTime);
            return EmployeeScheduleDataPoints(timeClocks, dtCalendarDateTime, dtBusinessStartDateTime, iIntradayInterval);
        }

        /// <summary>
        /// Sums guests per bucket of iIntradayInterval minutes across the 24 hours from
        /// dtBusinessStartDateTime, keying each bucket by its end time. Only buckets with a
        /// non-zero total get an entry, so quiet periods are absent rather than zero.
        /// iIntradayInterval must be positive for the loop to advance.
        /// </summary>
        public static List<DataPoint> ActualDailyGuestCountDataPoints(DateTime dtCalendarDateTime, DateTime dtBusinessStartDateTime, int iIntradayInterval)
        {
            List<CheckItem> checkItems = Guests.GetDailyCheckItems(dtCalendarDateTime);
            checkItems.Sort();
            Dictionary<DateTime, DataPoint> dictionary = new Dictionary<DateTime, DataPoint>();
            DateTime key = DateTime.MinValue;
            DateTime maxTime = dtBusinessStartDateTime.AddDays(1.0);
            for (DateTime intervalStart = dtBusinessStartDateTime; intervalStart < maxTime; intervalStart = intervalStart.AddMinutes((double)iIntradayInterval))
            {
                // Example with an interval of 25: the last bucket starts 23:45 after business
                // start, so key is 24:10 while intervalEnd is capped at 24:00, and the key and the
                // point time then differ.
                key = intervalStart.AddMinutes((double)iIntradayInterval);
                DateTime intervalEnd = key;
                if (key > maxTime)
                {
                    intervalEnd = maxTime;
                }
                foreach (CheckItem item in checkItems)
                {
                    // A check that opens after this interval is skipped; AggregateGuestCount would
                    // count it as zero too.
                    if (((GuestItem)item).CheckOpenDate < intervalEnd)
                    {
                        int guestCount = item.AggregateGuestCount(intervalStart, intervalEnd);
                        if (guestCount != 0)
                        {
                            // The point is read, changed and written back so the sum is kept
                            // whether DataPoint is a value or a reference type.
                            if (dictionary.ContainsKey(key))
                            {
                                DataPoint point = dictionary[key];
                                point.Value += guestCount;
                                dictionary[key] = point;
                            }
                            else
                            {
                                dictionary.Add(key, new DataPoint(intervalEnd, (double)guestCount));
                            }
                        }
                    }
                }
            }
            return MinimumDataPoints(dictionary);
        }

        public static List<DataPoint> ActualDailyEmployeeScheduleDataPoints(DateTime dtCalendarDateTime, DateTime dtBusinessStartDateTime, int iIntradayInterval)
        {
            List<EmployeeTimeClock> timeClocks = Employees.GetTimeClockPunches(dtCalendarDateTime);
            return EmployeeScheduleDataPoints(timeClocks, dtCalendarDateTime, dtBusinessStartDateTime, iIntradayInterval);
        }

        /// <summary>
        /// Builds only the chart's title and axes. The interval comes from the GraphInterval row of
        /// the settings table, which must match exactly one row whose Value converts to an int.
        /// </summary>
        public static Scoreboard.DataObjects.Chart GetGuestLaborChart(DateTime dtCalendarDateTime)
        {
            Scoreboard.DataObjects.Chart chart = new Scoreboard.DataObjects.Chart();
            System.Data.DataTable systemSettings = Scoreboard.Database.DBSystemSettings.GetSystemSettings(dtCalendarDateTime);
            chart.ChartTitle = "Daily Labor & Guests";
            chart.XAxis.Title = "Time of Day";
            chart.XAxis.LegendLabel = "Time of Day";
            chart.XAxis.HTMLColor = "#000000";
            chart.ChartInterval = Convert.ToInt32(SystemSettingFromName(systemSettings, "GraphInterval"));
            chart.YAxisCollection.Add(new Scoreboard.DataObjects.Chart.Axis("Guest Count", "Guest Count", "#0000ff"));
            chart.YAxisCollection.Add(new Scoreboard.DataObjects.Chart.Axis("Labor Hours", "Labor Hours", "#00ff00"));
            return chart;
        }

        /// <summary>
        /// Series are appended in a fixed order: forecast guests, forecast labor, actual guests,
        /// actual labor, then the current-time marker. DataType and DataColor are kept parallel to
        /// that order, and the NowValue calls below index the series by it.
        /// </summary>
        public static ChartData GetGuestLaborChartData(DateTime dtCalendarDateTime)
        {
            ChartData data = new ChartData();
            List<List<DataPoint>> dataCollection = new List<List<DataPoint>>();
            data.DataType = new List<ChartDataType>();
            data.DataColor = new List<string>();
            double valueY = 0.0;
            Scoreboard.DataObjects.SystemSettings systemSettings = Settings.GetSystemSettings(dtCalendarDateTime);
            // This is the start of the business day holding dtCalendarDateTime: today at
            // BusinessStartTime, or yesterday at that time when the current time of day is
            // earlier.
            DateTime startOfBusiness = utils.GetStartOfBusiness(systemSettings.Site.BusinessStartTime, dtCalendarDateTime);
            DateTime settingGraphStart = systemSettings.Site.GraphStartTime;
            DateTime settingGraphEnd = systemSettings.Site.GraphEndTime;
            // Moves the configured graph start and end onto the business day's date, keeping only
            // their time of day; this changes the Site values of the settings object read here.
            systemSettings.Site.GraphStartTime = new DateTime(startOfBusiness.Year, startOfBusiness.Month, startOfBusiness.Day, settingGraphStart.Hour, settingGraphStart.Minute, settingGraphStart.Second);
            systemSettings.Site.GraphEndTime = new DateTime(startOfBusiness.Year, startOfBusiness.Month, startOfBusiness.Day, settingGraphEnd.Hour, settingGraphEnd.Minute, settingGraphEnd.Second);
            // When the stored end value is earlier than the stored start, the graph window crosses
            // midnight, so the end moves to the next day.
            if (settingGraphEnd < settingGraphStart)
            {
                systemSettings.Site.GraphEndTime = systemSettings.Site.GraphEndTime.AddDays(1.0);
            }
            // graphEndTime is the lower bound of the window (now minus one hour, not before
            // GraphStartTime) and date is the upper bound (now plus two hours, not after
            // GraphEndTime). Example: business start 04:00, graph 08:00 to 23:00, now 05:00. The
            // lower bound 04:00 is raised to 08:00, and now plus two hours is 07:00, below it, so
            // the upper bound becomes 11:00.
            DateTime graphEndTime = dtCalendarDateTime.AddHours(-1.0);
            DateTime date = dtCalendarDateTime.AddHours(2.0);
            graphEndTime = (graphEndTime < systemSettings.Site.GraphStartTime) ? systemSettings.Site.GraphStartTime : graphEndTime;
            if (date < graphEndTime)
            {
                date = graphEndTime.AddHours(3.0);
            }
            else
            {
                date = (date > systemSettings.Site.GraphEndTime) ? systemSettings.Site.GraphEndTime : date;
            }
            List<DataPoint> guestForecast = ForecastDailyGuestCountDataPoints(dtCalendarDateTime, systemSettings.Site.GraphInterval);
            // 80 is the fallback maximum when there is no forecast.
            data.MaxGuestCount = (guestForecast.Count > 0) ? Convert.ToInt32(Enumerable.Max<DataPoint>(guestForecast, dp => dp.Value)) : 80;
            // An empty forecast gets two zero points at the window bounds so the series still
            // spans the window.
            if (guestForecast.Count == 0)
            {
                guestForecast.Add(new DataPoint(graphEndTime, 0.0));
                guestForecast.Add(new DataPoint(date, 0.0));
            }
            // FilterDataPoints takes the upper bound first, then the lower.
            dataCollection.Add(FilterDataPoints(guestForecast, date, graphEndTime));
            data.DataType.Add(ChartDataType.ForecastGuestCount);
            data.DataColor.Add("#ffaf00");
            List<DataPoint> laborForecast = ForecastDailyEmployeeScheduleDataPoints(dtCalendarDateTime, startOfBusiness, systemSettings.Site.GraphInterval);
            data.MaxLaborCount = (laborForecast.Count > 0) ? Convert.ToInt32(Enumerable.Max<DataPoint>(laborForecast, dp => dp.Value)) : 80;
            if (laborForecast.Count == 0)
            {
                laborForecast.Add(new DataPoint(graphEndTime, 0.0));
                laborForecast.Add(new DataPoint(date, 0.0));
            }
            dataCollection.Add(FilterDataPoints(laborForecast, date, graphEndTime));
            data.DataType.Add(ChartDataType.EmployeeSchedule);
            data.DataColor.Add("#ff00f0");
            List<DataPoint> guestActual = ActualDailyGuestCountDataPoints(dtCalendarDateTime, startOfBusiness, systemSettings.Site.GraphInterval);
            if (guestActual.Count > 0)
            {
                valueY = Enumerable.Max<DataPoint>(guestActual, dp => dp.Value);
                // Actual values can only raise the maximum set from the forecast, never lower it.
                data.MaxGuestCount = (valueY > data.MaxGuestCount) ? Convert.ToInt32(valueY) : data.MaxGuestCount;
            }
            // Actual series are also cut at the current time; no padding is added when they are
            // empty.
            dataCollection.Add(FilterDataPointsToTime(guestActual, date, graphEndTime, dtCalendarDateTime));
            data.DataType.Add(ChartDataType.ActualGuestCount);
            data.DataColor.Add("#0000ff");
            List<DataPoint> laborActual = ActualDailyEmployeeScheduleDataPoints(dtCalendarDateTime, startOfBusiness, systemSettings.Site.GraphInterval);
            if (laborActual.Count > 0)
            {
                valueY = Enumerable.Max<DataPoint>(laborActual, dp => dp.Value);
                data.MaxLaborCount = (valueY > data.MaxLaborCount) ? Convert.ToInt32(valueY) : data.MaxLaborCount;
            }
            dataCollection.Add(FilterDataPointsToTime(laborActual, date, graphEndTime, dtCalendarDateTime));
            data.DataType.Add(ChartDataType.ActualEmployeeSchedule);
            data.DataColor.Add("#007f46");
            // Adds ten percent headroom, rounded to the nearest int, so 80 becomes 88.
            data.MaxLaborCount = Convert.ToInt32((double)(data.MaxLaborCount * 1.1));
            data.MaxGuestCount = Convert.ToInt32((double)(data.MaxGuestCount * 1.1));
            // The marker is a vertical line at now from 0 to the scaled guest maximum, so it must
            // be built after the scaling above.
            DataPoint point = new DataPoint(dtCalendarDateTime, 0.0);
            point.Value = data.MaxGuestCount;
            List<DataPoint> item = new List<DataPoint>();
            item.Add(new DataPoint(dtCalendarDateTime, 0.0));
            item.Add(point);
            dataCollection.Add(item);
            data.DataType.Add(ChartDataType.CurrentTime);
            data.DataColor.Add("#ff0000");
            data.Data = dataCollection;
            // Each value is taken from the point nearest now in the already filtered series.
            double forecastLabor = NowValue(dataCollection[1], dtCalendarDateTime);
            double actualLabor = NowValue(dataCollection[3], dtCalendarDateTime);
            double forecastGuest = NowValue(dataCollection[0], dtCalendarDateTime);
            double actualGuest = NowValue(dataCollection[2], dtCalendarDateTime);
            // Guest variance is actual minus forecast, truncated toward zero. Labor variance is
            // the percentage by which actual falls short of forecast, rounded to two places, and 0
            // when the forecast is not positive. Example: forecast 10 and actual 8 give 20.
            data.GuestCountVariance = (int)(actualGuest - forecastGuest);
            data.LaborHoursVariance = Math.Round((double)((forecastLabor <= 0.0) ? 0.0 : (((forecastLabor - actualLabor) / forecastLabor) * 100.0)), 2);
            return data;
        }

        /// <summary>
        /// Builds one profile per employee over the 24 hours from dtBusinessStartDateTime and sums
        /// them per bucket-end key. Each value is thus the number of employees at work in that
        /// bucket, with partly worked buckets counted as fractions. The sum is then collapsed by
        /// MinimumDataPoints.
        /// </summary>
        private static List<DataPoint> EmployeeScheduleDataPoints(List<EmployeeTimeClock> timeClock, DateTime dtCalendarDateTime, DateTime dtBusinessStartDateTime, int iIntradayInterval)
        {
            Dictionary<DateTime, DataPoint> originalCollection = new Dictionary<DateTime, DataPoint>();
            timeClock.Sort();
            foreach (EmployeeTimeClock clock in timeClock)
            {
                Dictionary<DateTime, DataPoint> clockProfile = BuildLaborProfileEx(clock.Punches, dtBusinessStartDateTime, dtBusinessStartDateTime.AddDays(1.0), iIntradayInterval);
                foreach (DateTime time in clockProfile.Keys)
                {
                    if (originalCollection.ContainsKey(time))
                    {
                        DataPoint point = originalCollection[time];
                        point.Value += clockProfile[time].Value;
                        originalCollection[time] = point;
                    }
                    else
                    {
                        originalCollection.Add(time, clockProfile[time]);
                    }
                }
                clockProfile.Clear();
            }
            return MinimumDataPoints(originalCollection);
        }

        /// <summary>
        /// Returns an entry for every bucket of nInterval minutes from dtStartDay up to dtEndDay,
        /// keyed by bucket end and holding the fraction of the bucket this employee was clocked in.
        /// The clocked-in state carries from bucket to bucket and starts clocked out, so punches
        /// before dtStartDay are not seen. Punches within a bucket are taken in list order.
        /// </summary>
        private static Dictionary<DateTime, DataPoint> BuildLaborProfileEx(List<EmployeePunch> punches, DateTime dtStartDay, DateTime dtEndDay, int nInterval)
        {
            Dictionary<DateTime, DataPoint> dictionary = new Dictionary<DateTime, DataPoint>();
            bool clockedIn = false;
            for (DateTime intervalStart = dtStartDay; intervalStart < dtEndDay; intervalStart = intervalStart.AddMinutes((double)nInterval))
            {
                DateTime eventTime = intervalStart.AddMinutes((double)nInterval);
                DateTime pointTime = eventTime;
                bool clockedInAtStart = clockedIn;
                if (eventTime > dtEndDay)
                {
                    pointTime = dtEndDay;
                }
                if (!dictionary.ContainsKey(eventTime))
                {
                    dictionary.Add(eventTime, new DataPoint(pointTime, 0.0));
                }
                foreach (EmployeePunch punch in punches)
                {
                    // A single punch that is not an In is ignored; otherwise every punch is
                    // considered.
                    if (punch.Type == PunchType.In || punches.Count != 1)
                    {
                        if ((punch.EventTime >= intervalStart) && (punch.EventTime < eventTime))
                        {
                            // Only a punch that toggles the state counts, so repeated Ins or
                            // Outs are ignored.
                            if ((clockedIn && (punch.Type == PunchType.Out)) || (!clockedIn && (punch.Type == PunchType.In)))
                            {
                                clockedIn = punch.Type == PunchType.In;
                                DataPoint point = dictionary[eventTime];
                                if (clockedIn)
                                {
                                    // Clock-in adds the share from the punch to the bucket end: in
                                    // at 10:05 in a bucket ending 10:15 with an interval of 15
                                    // gives 10/15 = 0.667.
                                    point.Value += Math.Round((double)(eventTime.Subtract(punch.EventTime).TotalHours * 60.0 / ((double)nInterval)), 3);
                                }
                                else
                                {
                                    // Clock-out takes off the share left in the bucket; in at 10:05
                                    // and out at 10:10 in a bucket ending 10:15 gives
                                    // 10/15 - 5/15 = 0.333.
                                    point.Value -= Math.Round((double)(eventTime.Subtract(punch.EventTime).TotalHours * 60.0 / ((double)nInterval)), 3);
                                }
                                dictionary[eventTime] = point;
                            }
                        }
                    }
                }
                // A bucket that starts clocked in counts as fully worked, less the share after
                // any clock-out in it.
                if (clockedInAtStart)
                {
                    DataPoint intervalPoint = dictionary[eventTime];
                    intervalPoint.Value += 1.0;
                    dictionary[eventTime] = intervalPoint;
                }
            }
            return dictionary;
        }

        /// <summary>
        /// Keeps only the points needed to draw the step line: each point whose value differs from
        /// the one before, the point just before each change, and the last point of a trailing
        /// unchanged run. Keys are walked in the dictionary's enumeration order, and -1 marks that
        /// no point has been seen yet. Example: 06:15=2, 06:30=2, 06:45=2, 07:00=3 gives 06:15,
        /// 06:45 and 07:00. Empty input gives an empty list.
        /// </summary>
        private static List<DataPoint> MinimumDataPoints(Dictionary<DateTime, DataPoint> inputDictionary)
        {
            List<DataPoint> collection = new List<DataPoint>();
            double previousValue = -1.0;
            DateTime previousTime = new DateTime();
            bool changed = false;
            foreach (DateTime pointKey in inputDictionary.Keys)
            {
                changed = false;
                if (inputDictionary[pointKey].Value != previousValue)
                {
                    changed = true;
                }
                if (changed)
                {
                    DataPoint item = new DataPoint(previousTime, previousValue);
                    if ((previousValue != -1.0) && !collection.Contains(item))
                    {
                        // The earlier point is looked up by its point time, which matches its key
                        // except for a capped last bucket.
                        collection.Add(inputDictionary[previousTime]);
                    }
                    collection.Add(inputDictionary[pointKey]);
                }
                previousTime = inputDictionary[pointKey].PointTime;
                previousValue = inputDictionary[pointKey].Value;
            }
            // The guard covers empty input and a last point time that is not a key.
            if (!changed && inputDictionary.ContainsKey(previousTime))
            {
                collection.Add(inputDictionary[previousTime]);
            }
            return collection;
        }

        private static string SystemSettingFromName(System.Data.DataTable SystemSettings, string SettingName)
        {
            string settingValue = string.Empty;
            // Single quotes are doubled so the name stays one string literal inside the Select
            // filter expression.
            string escapedName = (SettingName ?? string.Empty).Replace("'", "''");
            System.Data.DataRow[] rows = SystemSettings.Select(string.Format("Name='{0}'", escapedName));
            // No match and several matches both return string.Empty; the Value column must hold a
            // string for the cast.
            if (rows.Length == 1)
            {
                settingValue = (string)rows[0]["Value"];
            }
            return settingValue;
        }

        /// <summary>
        /// Keeps points from BottomTime to TopTime, both ends included.
        /// </summary>
        private static List<DataPoint> FilterDataPoints(List<DataPoint> dataPoints, DateTime TopTime, DateTime BottomTime)
        {
            return Enumerable.ToList<DataPoint>(Enumerable.Where<DataPoint>(dataPoints, dp => (dp.PointTime >= BottomTime) && (dp.PointTime <= TopTime)));
        }

        /// <summary>
        /// Clips to the window, drops points after MaxDateTime, then ends the series at MaxDateTime
        /// with the value of the last point in the window, replacing any point already at that
        /// time. Example: window 13:00 to 16:00, points 13:15=5 and 14:30=9, now 14:00 gives
        /// 13:15=5 and 14:00=9. If no point lies at or before MaxDateTime, the result is empty.
        /// </summary>
        private static List<DataPoint> FilterDataPointsToTime(List<DataPoint> dataPoints, DateTime TopTime, DateTime BottomTime, DateTime MaxDateTime)
        {
            List<DataPoint> list = FilterDataPoints(dataPoints, TopTime, BottomTime);
            List<DataPoint> collection = new List<DataPoint>();
            if ((list != null) && (list.Count > 0))
            {
                collection = Enumerable.ToList<DataPoint>(Enumerable.Where<DataPoint>(list, dp => dp.PointTime <= MaxDateTime));
                DataPoint item = new DataPoint(MaxDateTime, list[list.Count - 1].Value);
                int count = collection.Count - 1;
                if (count >= 0)
                {
                    if (collection[count].PointTime != MaxDateTime)
                    {
                        collection.Add(item);
                    }
                    else
                    {
                        collection[count] = item;
                    }
                }
            }
            return collection;
        }

        /// <summary>
        /// Returns the value of the point closest to CurrentDateTime in either direction. On a tie
        /// the earliest in list order wins, and an empty list gives 0.
        /// </summary>
        private static double NowValue(List<DataPoint> DataPoints, DateTime CurrentDateTime)
        {
            double valueY = 0.0;
            if (DataPoints.Count > 0)
            {
                double minTicks = Enumerable.Min<DataPoint>(DataPoints, dp => Math.Abs(CurrentDateTime.Subtract(dp.PointTime).Ticks));
                List<DataPoint> list = Enumerable.ToList<DataPoint>(Enumerable.Where<DataPoint>(DataPoints, dp => Math.Abs(CurrentDateTime.Subtract(dp.PointTime).Ticks) == minTicks));
                if (list.Count > 0)
                {
                    valueY = list[0].Value;
                }
            }
            return valueY;
        }
    }
}
