/*
 * Exercises the weekly forecast page and the Forecasting_GetProjections live operation against
 * rows in daily_projections. The page is a grid of boxes named txtForecast plus a row digit and a
 * column digit. Box and Value pull one box and its value out of the rendered HTML. Weeks reads the
 * week list's option values, which the tests index as last, this and next week. The final test
 * calls a business rule in-process under a day-first culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The weekly forecast: its admin page and Forecasting_GetProjections (issue 7).</summary>
    public class ForecastTests
    {
        const string Page = "/Default.aspx?page=Forecast";
        const string Field = "ctl00$cphContent$ctl00$";

        /// <summary>The input tag of txtForecast{rowCol}.</summary>
        static string Box(string page, string rowCol)
        {
            // The suffix is escaped together with the prefix because the prefix holds $ signs,
            // which are special in a pattern.
            return Regex.Match(page, "<input[^>]*name=\"" + Regex.Escape(Field + "txtForecast" + rowCol) + "\"[^>]*>").Value;
        }

        static string Value(string page, string rowCol)
        {
            return Regex.Match(Box(page, rowCol), "value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>The weeks of the week list: last, this and next business week.</summary>
        static string[] Weeks(string page)
        {
            // Takes every option on the page in document order; the tests read indexes 0, 1 and 2
            // as last, this and next week.
            return Regex.Matches(page, "<option[^>]*value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void PageSavesAWeekAndShowsItAfterAReload()
        {
            Db.Reset();
            string page = Site.Get(Page);
            // There are seven day headers in column 1 of each row, each a three-letter day name
            // followed by a month/day/year date.
            Assert.Equal(7, Regex.Matches(page, "id=\"[^\"]*tcForecast\\d1\">\\w{3}, \\d\\d/\\d\\d/\\d{4}<").Count);

            // Columns 2 to 4 of the first day's row take a sales amount, a guest count and a ratio
            // that comes back in two-decimal form as 0.30.
            page = Site.PostBack(Page, page, Field + "txtForecast12", "1234.50", Field + "txtForecast13", "150",
                                 Field + "txtForecast14", "0.3", Field + "btnSaveForecast", "Save");
            Assert.Contains("Forecast Saved", page);

            page = Site.Get(Page);
            Assert.Equal(new[] { "1234.50", "150", "0.30" }, new[] { Value(page, "12"), Value(page, "13"), Value(page, "14") });
            // A day left unfilled shows zero in the same two-decimal format.
            Assert.Equal("0.00", Value(page, "22"));
        }

        [Fact]
        public void CopyLastWeekFillsTheBoxesFromTheWeekBefore()
        {
            Db.Reset();
            // The row is for the second day of this business week, so once copied into next week
            // its values land in row 2. Labor 36 over 120 guests shows as 36 / 120 = 0.30.
            Db.Exec("INSERT INTO daily_projections VALUES ((spGetBusinessStartOfWeek())::date + 1, 0, 980.25, 120, 36)");
            string nextWeek = Weeks(Site.Get(Page))[2];
            string page = Site.Get(Page + "&weekending=" + nextWeek);

            // The postback keeps the next week's URL so that the copy fills that week.
            page = Site.PostBack(Page + "&weekending=" + nextWeek, page, Field + "btnCopyLastWeek", "Copy Last Week");

            Assert.Equal(new[] { "980.25", "120", "0.30" }, new[] { Value(page, "22"), Value(page, "23"), Value(page, "24") });
            // Row 1 stays zero because the week copied from had nothing on its first day.
            Assert.Equal("0.00", Value(page, "12"));
        }

        [Fact]
        public void BlankBoxIsNotSavedAndLastWeekIsReadOnly()
        {
            Db.Reset();
            string page = Site.Get(Page);
            // One blank box fails the whole save: the error shows and no row at all is written.
            page = Site.PostBack(Page, page, Field + "txtForecast12", "", Field + "btnSaveForecast", "Save");
            Assert.Contains("Forecast Not Saved. Please verify your input.", page);
            Assert.Equal(0L, Db.Exec("SELECT count(*) FROM daily_projections"));

            // Weeks[0] is last week, whose boxes and save button render disabled.
            page = Site.Get(Page + "&weekending=" + Weeks(page)[0]);
            Assert.Contains("disabled", Box(page, "72"));
            Assert.Matches("<input[^>]*btnSaveForecast\"[^>]*disabled", page);

            // a week outside the list shows this week
            Assert.Contains("selected=\"selected\" value=\"" + Weeks(page)[1] + "\"", Site.Get(Page + "&weekending=1/1/2020"));
        }

        [Fact]
        public void ProjectionsOfThisWeekComeFromTheLiveService()
        {
            Db.Reset();
            // Day part 0 on the third day of the week.
            Db.Exec("INSERT INTO daily_projections VALUES ((spGetBusinessStartOfWeek())::date + 2, 0, 1500.00, 200, 60)");
            // two day parts of one day: 36 labor hours over 120 guests
            Db.Exec("INSERT INTO daily_projections VALUES ((spGetBusinessStartOfWeek())::date + 4, 1, 500, 60, 12), ((spGetBusinessStartOfWeek())::date + 4, 2, 700, 60, 24)");
            // The week start from the database function plus two days is the date the saved row
            // must report.
            DateTime day = ((DateTime)Db.Exec("SELECT spGetBusinessStartOfWeek()")).Date.AddDays(2);

            XNamespace d = Site.DataNs;
            XElement[] days = Site.Live("Forecasting_GetProjections").Elements(d + "DailyForecast").ToArray();

            Assert.Equal(8, days.Length);
            // The fifth day's two day parts are summed before dividing, giving (12 + 24) / (60 +
            // 60) = 0.3.
            Assert.Equal(new[] { 0.3m, 0.3m }, new[] { (decimal)days[4].Element(d + "TotalLabor100"), (decimal)days[5].Element(d + "TotalLabor100") });
            XElement saved = days[2];
            Assert.Equal(day, DateTime.Parse((string)saved.Element(d + "BusinessDate"), CultureInfo.InvariantCulture));
            Assert.Equal(1500m, (decimal)saved.Element(d + "TotalSales"));
            Assert.Equal(200m, (decimal)saved.Element(d + "TotalGuestCount"));
            Assert.Equal(0.3m, (decimal)saved.Element(d + "TotalLabor100"));
            // The first day has no row, yet it is still listed, with zero sales.
            Assert.Equal(0m, (decimal)days[0].Element(d + "TotalSales"));
        }

        /// <summary>A dated rule called in this process under a day-first culture: 5 January is not 1 May.</summary>
        [Fact]
        public void DatedReadsGiveTheAskedDayUnderADayFirstCulture()
        {
            Db.Reset();
            Db.SetSetting("BusinessStartTime", "00:00");
            // Noon keeps the check well inside a business day that starts at midnight.
            DateTime day = new DateTime(2026, 1, 5, 12, 0, 0);
            Db.Exec("INSERT INTO checks (checknumber, guestcount, checkopendate) VALUES (1, 4, @p0)", day);
            // The culture is saved and restored in finally so later tests in the process do not
            // run under the day-first culture.
            CultureInfo culture = CultureInfo.CurrentCulture;
            try
            {
                CultureInfo.CurrentCulture = new CultureInfo("en-GB");
                // The rule runs in this process rather than through the site, so it sees the
                // culture set here. It must count the one check on the asked day.
                Assert.Contains(Scoreboard.BusinessRules.Site.GetAuditGrid(day), c => c.Key == "Checks" && c.Value == "1");
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
