/*
 * Checks the live service's chart, time clock and guest-check operations against rows seeded in
 * the database, reading each answer as XML in Site.DataNs. Every test starts with Reset, which
 * reseeds the database and anchors the business day and chart settings at B. It then inserts rows
 * whose times are offsets from B and calls one operation through Site.Live. Because B is ten hours
 * before the Now this class computed, the service's present falls ten hours into the business day,
 * and P writes expected points as hour offsets from B. Now and B are static, so all tests of one
 * run share the same anchor.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The guest/labor chart, the day's checks and the time clock of the live service (issue 5).</summary>
    public class ChartTests
    {
        static readonly XNamespace D = Site.DataNs;
        // The business day and the chart window start at B, 10 hours before now (whole minutes);
        // the chart's 15-minute buckets start there too.
        static readonly DateTime Now = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerMinute * TimeSpan.TicksPerMinute);
        static readonly DateTime B = Now.AddHours(-10);

        /// <summary>
        /// Db.Reset must come first, since the three settings are written over what it seeds; the
        /// graph end one minute before B keeps the end distinct from the start.
        /// </summary>
        static void Reset()
        {
            Db.Reset();
            Db.SetSetting("BusinessStartTime", B.ToString("HH:mm"));
            Db.SetSetting("GraphStartTime", B.ToString("HH:mm"));
            Db.SetSetting("GraphEndTime", B.AddMinutes(-1).ToString("HH:mm"));
        }

        /// <summary>
        /// ON CONFLICT DO NOTHING lets one employee be punched many times, and the job name is
        /// built in SQL as 'Job ' plus the number, which the time clock test reads back as JobName.
        /// Type 1 is a clock-in and type 2 a clock-out, as the LastPunchType assertions bear out.
        /// </summary>
        static void Punch(string table, int employee, string name, int job, int type, DateTime time)
        {
            Db.Exec("INSERT INTO employees VALUES (@p0, @p1) ON CONFLICT DO NOTHING", employee, name);
            Db.Exec("INSERT INTO " + table + " (employeenumber, jobnumber, jobname, punchtype, eventtime) VALUES (@p0, @p1, 'Job ' || @p1, @p2, @p3)", employee, job, type, time);
        }

        /// <summary>
        /// Parses the element with the invariant culture, keeping the Kind that the text states.
        /// </summary>
        static DateTime Time(XElement e, string name)
        {
            return DateTime.Parse((string)e.Element(D + name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        /// <summary>The points of each series: (time, value).</summary>
        static Tuple<DateTime, double>[][] Series(XElement chart)
        {
            // Values are rounded to three places so fractions such as 10/15 match 0.667 in the
            // expected tuples.
            return chart.Element(D + "Data").Elements().Select(s => s.Elements(D + "DataPoint")
                .Select(p => Tuple.Create(Time(p, "PointTime"), Math.Round((double)p.Element(D + "Value"), 3))).ToArray()).ToArray();
        }

        /// <summary>
        /// P(9.5, 10) is the point 9.5 hours after B, half an hour before the service's now, with
        /// value 10.
        /// </summary>
        static Tuple<DateTime, double> P(double hours, double value)
        {
            return Tuple.Create(B.AddHours(hours), value);
        }

        [Fact]
        public void ChartDataFollowsTheForecastScheduleChecksAndPunches()
        {
            Reset();
            // The forecast at 12.5 hours lies past the window's end at 12 hours, so it is missing
            // from series 0 but still sets the guest axis maximum.
            Db.Exec("INSERT INTO forecast_intervals (intervalstart, guestcount) VALUES (@p0, 10), (@p1, 20), (@p2, 30), (@p3, 99)",
                    B.AddHours(9.5), B.AddHours(10), B.AddHours(10.5), B.AddHours(12.5));
            // Scheduled: Ann from 9 to 11 hours and Bob from 9.5 to 10.5, so two are scheduled at
            // now, 10 hours after B.
            Punch("scheduled_punches", 1, "Ann", 10, 1, B.AddHours(9));
            Punch("scheduled_punches", 1, "Ann", 10, 2, B.AddHours(11));
            Punch("scheduled_punches", 2, "Bob", 10, 1, B.AddHours(9.5));
            Punch("scheduled_punches", 2, "Bob", 10, 2, B.AddHours(10.5));
            // Actual: Ann in at 9h05 and still in at now; Bob in at 9h20 and out at 9h50.
            Punch("punches", 1, "Ann", 10, 1, B.AddHours(9).AddMinutes(5));
            Punch("punches", 2, "Bob", 10, 1, B.AddHours(9).AddMinutes(20));
            Punch("punches", 2, "Bob", 10, 2, B.AddHours(9).AddMinutes(50));
            // a check of the day before does not count
            Db.Exec("INSERT INTO checks (checknumber, guestcount, checkopendate, checkcloseddate) VALUES (1, 4, @p0, @p1), (2, 3, @p2, NULL), (3, 9, @p3, NULL)",
                    B.AddHours(9).AddMinutes(20), B.AddHours(9).AddMinutes(50), B.AddHours(9).AddMinutes(40), B.AddHours(-1));

            XElement chart = Site.Live("Chart_GetChartData");
            var series = Series(chart);
            // The service reads its clock later than this class did, so its own now comes from the
            // CurrentTime series; the range check below keeps it within two minutes of Now.
            DateTime now = series[4][0].Item1;

            // Series come in the order of these five names. Traced from the checks, actual guests
            // are 4 once check 1 opens at 9h20, 7 after check 2 opens at 9h40, then 3 after check
            // 1 closes at 9h50. Actual labor in the 9h15 to 9h30 bucket is Ann's 1 plus Bob's 10
            // of 15 minutes, 1.667. In the last bucket it is Ann's 1 plus Bob's 5 minutes to 9h50,
            // 1.333.
            Assert.Equal(new[] { "ForecastGuestCount", "EmployeeSchedule", "ActualGuestCount", "ActualEmployeeSchedule", "CurrentTime" },
                         chart.Element(D + "DataType").Elements().Select(e => e.Value));
            // the window runs from an hour before now to two hours after
            Assert.Equal(new[] { P(9.5, 10), P(10, 20), P(10.5, 30) }, series[0]);
            // scheduled: the points where the staffing changes, and the ones just before
            Assert.Equal(new[] { P(9.25, 1), P(9.5, 1), P(9.75, 2), P(10.5, 2), P(10.75, 1), P(11, 1), P(11.25, 0) }, series[1]);
            // guests seated at each bucket end, up to now
            Assert.Equal(new[] { P(9.5, 4), P(9.75, 7), P(10, 3), Tuple.Create(now, 3.0) }, series[2]);
            // the worked fraction of each bucket: Ann in at :05 (10/15), Bob from :20 to :50
            Assert.Equal(new[] { P(9.25, 0.667), P(9.5, 1.667), P(9.75, 2), P(10, 1.333), Tuple.Create(now, 1.0) }, series[3]);
            // The current-time series is two points at now, 0 and the guest axis maximum 109,
            // spanning the whole axis.
            Assert.Equal(new[] { Tuple.Create(now, 0.0), Tuple.Create(now, 109.0) }, series[4]);
            Assert.InRange(now, Now, Now.AddMinutes(2));

            // axis maxima: the day's largest value plus 10%; variances at now
            Assert.Equal(109, (int)chart.Element(D + "MaxGuestCount"));
            // The guest maximum is 99 from the forecast beyond the window plus 10%, 108.9, given
            // as 109; the most staff on the day, 2, plus 10% comes back as 2.
            Assert.Equal(2, (int)chart.Element(D + "MaxLaborCount"));
            // At now, 3 guests are seated against 20 forecast for the interval starting at 10
            // hours.
            Assert.Equal(3 - 20, (int)chart.Element(D + "GuestCountVariance"));
            // At now Ann alone is in, against Ann and Bob scheduled, and the labor variance comes
            // back as 50.
            Assert.Equal(50.0, (double)chart.Element(D + "LaborHoursVariance"));
        }

        [Fact]
        public void ChartSettingsTakeTheGraphInterval()
        {
            Reset();
            // Written after Reset so the reseeding does not replace it.
            Db.SetSetting("GraphInterval", "30");

            XElement chart = Site.Live("Chart_GetChartSettings");
            Assert.Equal(30, (int)chart.Element(D + "ChartInterval"));
            Assert.Equal(new[] { "Guest Count", "Labor Hours" }, chart.Element(D + "YAxisCollection").Elements(D + "Chart.Axis").Select(a => (string)a.Element(D + "Title")));
        }

        [Fact]
        public void ChartAnswersWithoutAnyRows()
        {
            Reset();

            XElement chart = Site.Live("Chart_GetChartData");
            var series = Series(chart);
            DateTime now = series[4][0].Item1;

            // With no rows, forecast and schedule still give two zero points, an hour before and
            // two hours after the service's now, while both actual series are empty and both axis
            // maxima are 88.
            var zero = new[] { Tuple.Create(now.AddHours(-1), 0.0), Tuple.Create(now.AddHours(2), 0.0) };
            Assert.Equal(zero, series[0]);
            Assert.Equal(zero, series[1]);
            Assert.Empty(series[2]);
            Assert.Empty(series[3]);
            Assert.Equal(88, (int)chart.Element(D + "MaxGuestCount"));
            Assert.Equal(88, (int)chart.Element(D + "MaxLaborCount"));
            Assert.Equal(0, (int)chart.Element(D + "GuestCountVariance"));
        }

        [Fact]
        public void TimeClockGroupsThePunchesByEmployeeAndJob()
        {
            Reset();
            // Ann: a break of half an hour, then a change of job
            Punch("punches", 1, "Ann", 10, 1, B.AddHours(1));
            Punch("punches", 1, "Ann", 10, 2, B.AddHours(3));
            Punch("punches", 1, "Ann", 10, 1, B.AddHours(3.5));
            Punch("punches", 1, "Ann", 10, 2, B.AddHours(5));
            Punch("punches", 1, "Ann", 20, 1, B.AddHours(5));
            // Bob's punch after now is not yet read
            Punch("punches", 2, "Bob", 10, 1, B.AddHours(2));
            Punch("punches", 2, "Bob", 10, 2, B.AddHours(4));
            Punch("punches", 2, "Bob", 10, 1, Now.AddHours(1));

            // Expected from these punches: Ann/10 worked 1 to 3 and 3.5 to 5 hours, 3.5 hours,
            // with the half-hour gap as break. Ann/20 has only an open clock-in and counts 0 so
            // far. Bob/10 worked 2 to 4 hours.
            XElement[] clocks = Site.Live("Employee_GetEmployeeTimes").Elements(D + "EmployeeTimeClock").ToArray();

            // One clock per employee and job, ordered by name, then job.
            Assert.Equal(new[] { "Ann/10", "Ann/20", "Bob/10" }, clocks.Select(c => (string)c.Element(D + "EmployeeName") + "/" + (string)c.Element(D + "JobNumber")));
            // Ann/10's punches come in time order, given as hour offsets from B.
            Assert.Equal(new[] { 1, 3, 3.5, 5 }, clocks[0].Element(D + "Punches").Elements().Select(p => (Time(p, "EventTime") - B).TotalHours));
            Assert.Equal(new[] { 3.5 * 3600, 1800, 0, 0, 2 * 3600, 0 },
                         clocks.SelectMany(c => new[] { (double)c.Element(D + "DailyClockInTimeSeconds"), (double)c.Element(D + "BreakElapsedTimeSeconds") }));
            // The last punch read sets the type: Ann/20 ends on a clock-in, and Bob's clock-in
            // after now is not read, so his ends Out.
            Assert.Equal(new[] { "Out", "In", "Out" }, clocks.Select(c => (string)c.Element(D + "LastPunchType")));
            Assert.Equal("Job 20", (string)clocks[1].Element(D + "JobName"));
            // The business date is the calendar date of B, the start of the business day, not of
            // now.
            Assert.Equal(B.Date, Time(clocks[0], "BusinessDate"));
        }

        [Fact]
        public void GuestsListTheDaysChecksAndThoseWithoutABeverage()
        {
            Reset();
            Db.Exec("INSERT INTO employees VALUES (1, 'Ann'), (2, 'Bob')");
            Db.Exec("INSERT INTO pos_major_groups (itemmajor, title, isbeverage) VALUES (1, 'Food', false), (2, 'Drinks', true)");
            Db.Exec("INSERT INTO pos_items (itemnumber, itemname, itemmajor) VALUES (100, 'Soup', 1), (200, 'Tea', 2)");
            // Check 22 opened an hour before B, in the day before, and is left out; check 12 has
            // no items, and check 13 has Tea, whose major group is a beverage.
            Db.Exec("INSERT INTO checks (checkid, checknumber, employeenumber, tablenumber, guestcount, checkopendate, checkcloseddate) VALUES " +
                    "(1, 11, 1, 4, 2, @p0, @p1), (2, 12, 1, 5, 1, @p1, NULL), (3, 13, 1, 6, 2, @p0, NULL), (4, 21, 2, 7, 3, @p0, NULL), (5, 22, 2, 8, 3, @p2, NULL)",
                    B.AddHours(1), B.AddHours(2), B.AddHours(-1));
            Db.Exec("INSERT INTO check_items (checkid, itemnumber, solddate) VALUES (1, 100, @p0), (3, 100, @p0), (3, 200, @p0), (4, 100, @p0)", B.AddHours(1));

            XElement[] checks = Site.Live("Guests_GetDailyCheckItems").Elements(D + "CheckItem").ToArray();
            // Checks 11, 13 and 21, opened at one hour after B, come before 12, opened at two
            // hours.
            Assert.Equal(new[] { 11, 13, 21, 12 }, checks.Select(c => (int)c.Element(D + "CheckNumber")));
            Assert.Equal(B.AddHours(2), Time(checks[0], "CheckClosedDate"));
            // Check 12 is still open, and its missing closed date comes back as the fixed DateTime
            // named here.
            Assert.Equal(new DateTime(1900, 1, 1), Time(checks[3], "CheckClosedDate"));

            // Each key is an employee name and each value lists check number/table number of the
            // checks with no beverage item: Ann's 11 (Soup only) and 12 (no items), and Bob's 21.
            Assert.Equal(new[] { "Ann: 11/4, 12/5", "Bob: 21/7" },
                         Site.Live("Guests_GetChecksWithoutBeverages").Elements(D + "ListColumn").Select(c => (string)c.Element(D + "Key") + ": " + (string)c.Element(D + "Value")));
        }
    }
}
