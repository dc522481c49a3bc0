/*
 * Unit tests of business rules and helpers called directly with built values. They cover a check's
 * guest count and totals, contest result ordering, the business start day setting, time string
 * conversions, labor per 100 guests and the start of the business day. No database or site is
 * involved, so each assertion follows from its arguments alone.
 */
using System;
using System.Collections.Generic;
using Scoreboard.BusinessRules;
using Scoreboard.DataObjects;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>Rules of 002 and 006 that need no database.</summary>
    public class RulesTests
    {
        /// <summary>
        /// A fixed noon, so the hour offsets below land on one known day.
        /// </summary>
        static readonly DateTime Noon = new DateTime(2026, 12, 13, 12, 0, 0);

        [Fact]
        public void CheckCountsItsGuestsOnlyWhileOpenAtTheEndPoint()
        {
            CheckItem closedAfter = new CheckItem(1, 4, Noon.AddHours(-1), Noon.AddHours(1), 2, 30m, 25m, 5m, 0m);
            CheckItem closedBefore = new CheckItem(2, 3, Noon.AddHours(-1), Noon.AddMinutes(-30), 2, 10m, 8m, 2m, 0m);
            // A close date in 1900 is treated as not yet closed.
            CheckItem stillOpen = new CheckItem(3, 2, Noon.AddHours(-1), new DateTime(1900, 1, 1), 3, 10m, 8m, 2m, 0m);

            // Guests count only if the check is open at the end point. The next call swaps the
            // arguments and still gets 4, so the later time acts as the end.
            Assert.Equal(4, closedAfter.AggregateGuestCount(Noon.AddHours(-3), Noon));
            Assert.Equal(4, closedAfter.AggregateGuestCount(Noon, Noon.AddHours(-3)));
            Assert.Equal(0, closedBefore.AggregateGuestCount(Noon.AddHours(-3), Noon));
            Assert.Equal(2, stillOpen.AggregateGuestCount(Noon.AddHours(-3), Noon));
            // Two hours before noon the check had not yet opened, so it counts nothing.
            Assert.Equal(0, closedAfter.AggregateGuestCount(Noon.AddHours(-3), Noon.AddHours(-2)));

            // The amounts count only when the argument matches the check's 2; 3 gives zero.
            Assert.Equal(30m, closedAfter.AggregateCheckTotal(2));
            Assert.Equal(0m, closedAfter.AggregateCheckTotal(3));
            Assert.Equal(25m, closedAfter.AggregateTotalSales(2));
            Assert.Equal(5m, closedAfter.AggregateTotalTax(2));
        }

        [Fact]
        public void ContestResultsSortByPointsThenName()
        {
            List<EmployeeContest> list = new List<EmployeeContest>
            {
                new EmployeeContest { ServerName = "bob", Points = 5 },
                new EmployeeContest { ServerName = "Ann", Points = 5 },
                new EmployeeContest { ServerName = "Cid", Points = 9 },
            };
            // The 5-point tie is broken by name, placing 'Ann' before 'bob'. Descending reverses
            // the whole order.
            list.Sort(EmployeeContest.sortContestAscending());
            Assert.Equal(new[] { "Ann", "bob", "Cid" }, list.ConvertAll(c => c.ServerName));
            list.Sort(EmployeeContest.sortContestDescending());
            Assert.Equal(new[] { "Cid", "bob", "Ann" }, list.ConvertAll(c => c.ServerName));
        }

        [Fact]
        public void BusinessStartDayOfWeekIgnoresCaseAndDefaultsToMonday()
        {
            Scoreboard.DataObjects.Site site = new Scoreboard.DataObjects.Site();
            site.SetBusinessStartDayOfWeek("friday");
            Assert.Equal(DayOfWeek.Friday, site.BusinessStartDayOfWeek);
            // An abbreviation is not matched and falls back to Monday.
            site.SetBusinessStartDayOfWeek("Fri");
            Assert.Equal(DayOfWeek.Monday, site.BusinessStartDayOfWeek);
        }

        [Fact]
        public void TimeConversions()
        {
            Assert.Equal(5400, utils.HhMmSsToSeconds("1:30"));
            Assert.Equal(3600, utils.HhMmSsToSeconds("1"));
            Assert.Equal(3661, utils.HhMmSsToSeconds("1:01:01"));
            // One part counts as hours, and more than three parts give 0 rather than an error.
            Assert.Equal(0, utils.HhMmSsToSeconds("1:1:1:1"));
            Assert.Equal("01:30", utils.SecondsToHhMm(5400));
            // Hours do not wrap at 24: 90000 s is 25 hours.
            Assert.Equal("25:00:00", utils.SecondsToHhMmSs(90000));
            // The hour is dropped: 3661 s is 1 h 1 min 1 s, shown as 01:01.
            Assert.Equal("01:01", utils.SecondsToMmSs(3661));
        }

        [Fact]
        public void LaborPer100ConvertsBackToLaborHours()
        {
            // 36000 s is 10 labor hours, and 10 / 200 guests x 100 = 5.0. The next call turns 5.0
            // for 200 guests back into 10.
            Assert.Equal(5.0m, Scoreboard.BusinessRules.Site.CalculateLaborPer100(36000, 200));
            Assert.Equal(10m, Scoreboard.BusinessRules.Site.CalculateLaborHoursFromLH100(5.0m, 200));
        }

        [Fact]
        public void StartOfBusinessIsTheDayBeforeUntilTheStartTime()
        {
            DateTime start = new DateTime(1, 1, 1, 5, 30, 0);
            // With a 5:30 start, times before 5:30 belong to the previous day's business day, and
            // times from 5:30 on belong to the same day.
            Assert.Equal(new DateTime(2026, 12, 12, 5, 30, 0), utils.GetStartOfBusiness(start, new DateTime(2026, 12, 13, 4, 0, 0)));
            Assert.Equal(new DateTime(2026, 12, 12, 5, 30, 0), utils.GetStartOfBusiness(start, new DateTime(2026, 12, 13, 5, 10, 0)));
            Assert.Equal(new DateTime(2026, 12, 13, 5, 30, 0), utils.GetStartOfBusiness(start, new DateTime(2026, 12, 13, 5, 45, 0)));
            Assert.Equal(new DateTime(2026, 12, 13, 5, 30, 0), utils.GetStartOfBusiness(start, new DateTime(2026, 12, 13, 23, 0, 0)));
        }
    }
}
