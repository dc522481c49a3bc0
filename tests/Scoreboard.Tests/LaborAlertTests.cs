/*
 * Checks the live service's break list and daily-hours list, built from punch rows, with a
 * business day that starts ten hours before the class's fixed Now. Punch adds the employee once
 * and records one punch, where type 1 clocks in and type 2 clocks out, as the expected times show.
 * Lines reads a list back sorted by name. For each line it returns the colour, the expected
 * clock-out time and the time counter, and it gives the names through an out parameter.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The labor alert lists of the live service (issue 6).</summary>
    public class LaborAlertTests
    {
        // Whole seconds, as a time clock gives them; the business day starts 10 hours before.
        static readonly DateTime Now = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond);

        static void Reset()
        {
            Db.Reset();
            // Only hours and minutes reach the setting, so the day start is 10 hours back, cut to
            // the minute.
            Db.SetSetting("BusinessStartTime", Now.AddHours(-10).ToString("HH:mm"));
        }

        static void Punch(int employee, string name, int job, int type, DateTime time)
        {
            // ON CONFLICT DO NOTHING lets the same employee be punched several times.
            Db.Exec("INSERT INTO employees VALUES (@p0, @p1) ON CONFLICT DO NOTHING", employee, name);
            Db.Exec("INSERT INTO punches (employeenumber, jobnumber, jobname, punchtype, eventtime) VALUES (@p0, @p1, 'Job', @p2, @p3)", employee, job, type, time);
        }

        /// <summary>Name -> (colour, expected clock-out, time counted) of the operation's lines.</summary>
        static Tuple<string, DateTime, string>[] Lines(string operation, out string[] names)
        {
            XNamespace d = Site.DataNs;
            XElement[] lines = Site.Live(operation).Elements(d + "EmployeeTimeClockDisplay").OrderBy(e => (string)e.Element(d + "EmployeeName")).ToArray();
            names = lines.Select(e => (string)e.Element(d + "EmployeeName")).ToArray();
            // Dates are parsed with the invariant culture so the result does not depend on the
            // machine's culture.
            return lines.Select(e => Tuple.Create((string)e.Element(d + "DisplayBackColor"),
                DateTime.Parse((string)e.Element(d + "ExpectedBreakClockOutTime"), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
                (string)e.Element(d + "TimeCounter"))).ToArray();
        }

        [Fact]
        public void BreakListShowsThoseOverTheFilterInTheWarningAndErrorColours()
        {
            Reset();
            Db.SetSetting("BreakListFilter", "120");
            // One hour in is under the 120-minute filter, so this employee is left off the list.
            Punch(1, "Ann", 10, 1, Now.AddHours(-1));
            // Bob changed job 2 hours ago: the break time counts from his first clock-in.
            Punch(2, "Bob", 10, 1, Now.AddHours(-5));
            Punch(2, "Bob", 10, 2, Now.AddHours(-2));
            Punch(2, "Bob", 20, 1, Now.AddHours(-2));
            Punch(3, "Cid", 10, 1, Now.AddHours(-7));

            string[] names;
            var lines = Lines("Employee_GetBreakListDisplay", out names);

            Assert.Equal(new[] { "Bob", "Cid" }, names);
            // Expected clock-out is the first clock-in plus six hours. Employee 2 gives -5 h + 6 =
            // +1 h, still ahead, so yellow. Employee 3 gives -7 h + 6 = -1 h, already passed, so
            // red.
            Assert.Equal(Tuple.Create("#FFFF00", Now.AddHours(1), "05:00"), lines[0]);
            Assert.Equal(Tuple.Create("#FF0000", Now.AddHours(-1), "07:00"), lines[1]);
        }

        [Fact]
        public void DailyListCountsTheDaysSpansAndFollowsFilterPunchOuts()
        {
            Reset();
            // One hour in is not enough to be listed.
            Punch(1, "Ann", 10, 1, Now.AddHours(-1));
            // Bob: 1 hour, a break of 1.5 hours, then 6.5 hours up to now.
            Punch(2, "Bob", 10, 1, Now.AddHours(-9));
            Punch(2, "Bob", 10, 2, Now.AddHours(-8));
            Punch(2, "Bob", 10, 1, Now.AddHours(-6.5));
            Punch(3, "Cid", 10, 1, Now.AddHours(-9));
            Punch(4, "Dee", 10, 1, Now.AddHours(-9));
            Punch(4, "Dee", 10, 2, Now.AddHours(-0.5));

            string[] names;
            var lines = Lines("Employee_GetOvertimeListDisplay", out names);
            Assert.Equal(new[] { "Bob", "Cid", "Dee" }, names);
            // Expected clock-out is when the day's worked time reaches 8 hours. Employee 2 has 1 +
            // 6.5 = 7.5 hours, so the time is half an hour from now, in yellow. Employee 3 has 9
            // hours, so it was an hour ago, in red.
            Assert.Equal(Tuple.Create("#FFFF00", Now.AddHours(0.5), "07:30"), lines[0]);
            Assert.Equal(Tuple.Create("#FF0000", Now.AddHours(-1), "09:00"), lines[1]);
            // Employee 4 clocked out half an hour ago but stays listed with 8.5 hours until
            // FilterPunchOuts is set.
            Assert.Equal(Tuple.Create("#FF0000", Now.AddHours(-1), "08:30"), lines[2]);

            Db.SetSetting("FilterPunchOuts", "True");
            Lines("Employee_GetOvertimeListDisplay", out names);
            // With FilterPunchOuts on, the clocked-out employee drops off the list.
            Assert.Equal(new[] { "Bob", "Cid" }, names);
        }
    }
}
