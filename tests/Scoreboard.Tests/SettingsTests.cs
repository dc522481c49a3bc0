/*
 * Checks the live System_* operations and the Settings admin page against settings and rows
 * written to the database after Db.Reset. Live replies are read as XML in the data namespace, and
 * Time parses their dates with the invariant culture. The page tests find a setting's grid row by
 * the hidden TypeName value it carries. They then read its editors with Field, Selected, Options
 * and Text. Field yields full posted names, so the save test can post values without knowing the
 * grid's row numbering.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>Site settings and information: the System_* live operations and the Settings page (issue 4).</summary>
    public class SettingsTests
    {
        const string Page = "/Default.aspx?page=Settings";
        static readonly XNamespace D = Site.DataNs;
        /// <summary>
        /// The schema-instance namespace, used to read the type attribute that marks a derived rule
        /// in the XML.
        /// </summary>
        static readonly XNamespace I = "http://www.w3.org/2001/XMLSchema-instance";
        // Whole minutes; the business day starts 10 hours before.
        static readonly DateTime Now = new DateTime(DateTime.Now.Ticks / TimeSpan.TicksPerMinute * TimeSpan.TicksPerMinute);

        static DateTime Time(XElement e, string name)
        {
            // Invariant culture, so the XML date parses the same under any test culture.
            return DateTime.Parse((string)e.Element(D + name), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
        }

        [Fact]
        public void SiteInformationGivesTheSiteAndTheNextResetTime()
        {
            Db.Reset();
            Db.SetSetting("SiteName", "Main Street");
            Db.SetSetting("SiteID", "42");
            Db.SetSetting("ScoreboardResetTime", Now.AddHours(-1).ToString("HH:mm"));

            XElement info = Site.Live("System_GetSiteInformation");
            Assert.Equal("Main Street", (string)info.Element(D + "SiteName"));
            Assert.Equal("42", (string)info.Element(D + "SiteNumber"));
            // passed today: the reset comes tomorrow
            DateTime reset = Now.Date + Now.AddHours(-1).TimeOfDay;
            // The ternary keeps the expectation right near midnight, when an hour back or ahead
            // crosses the date and Now.Date plus that time lands on the other side of Now.
            Assert.Equal(reset < Now ? reset.AddDays(1) : reset, Time(info, "ScoreboardResetTime"));

            Db.SetSetting("ScoreboardResetTime", Now.AddHours(1).ToString("HH:mm"));
            reset = Now.Date + Now.AddHours(1).TimeOfDay;
            Assert.Equal(reset < Now ? reset.AddDays(1) : reset, Time(Site.Live("System_GetSiteInformation"), "ScoreboardResetTime"));
        }

        [Fact]
        public void SiteSettingsSumTheBusinessDaysChecksAndProjections()
        {
            Db.Reset();
            // The business day starts 10 hours ago. The first day part runs from then until an
            // hour ago, and the second spans now.
            DateTime start = Now.AddHours(-10);
            Db.SetSetting("BusinessStartTime", start.ToString("HH:mm"));
            Db.Exec("INSERT INTO day_parts VALUES (1, 'Earlier', @p0, @p1), (2, 'Now', @p1, @p2)",
                    start.TimeOfDay, Now.AddHours(-1).TimeOfDay, Now.AddHours(1).TimeOfDay);
            Db.Exec("INSERT INTO checks (checknumber, tablenumber, guestcount, checkopendate, checkcloseddate, daypartnumber, totalsales) VALUES " +
                    "(1, 5, 4, @p0, @p1, 1, 50), (2, 6, 3, @p2, NULL, 2, 30.5), (3, 7, 9, @p3, NULL, 1, 99)",
                    Now.AddHours(-3), Now.AddHours(-2), Now.AddMinutes(-30), start.AddMinutes(-1));
            // Projections for the start's business date; the single row for the day before must
            // not count.
            Db.Exec("INSERT INTO daily_projections VALUES (@p0, 1, 400, 40, 8), (@p0, 2, 600, 60, 12), (@p1, 2, 1, 1, 1)",
                    start.Date, start.Date.AddDays(-1));
            // One employee has been clocked in for two hours: 2 / 7 guests x 100 = 28.57, which
            // rounds to 28.6.
            Db.Exec("INSERT INTO punches (employeenumber, punchtype, eventtime) VALUES (1, 1, @p0)", DateTime.Now.AddHours(-2));

            XElement site = Site.Live("System_GetSiteSettings");

            // Check 3 opened a minute before the day start and is left out. That gives sales of 50
            // + 30.5 = 80.5 and guests of 4 + 3 = 7. The day-part figures take only check 2, in
            // part 2, which is also the one table still open.
            Assert.Equal(80.5m, (decimal)site.Element(D + "Sales"));
            Assert.Equal(7, (int)site.Element(D + "GuestCount"));
            Assert.Equal(30.5m, (decimal)site.Element(D + "SalesByDayPart"));
            Assert.Equal(3, (int)site.Element(D + "GuestCountByDayPart"));
            Assert.Equal(1, (int)site.Element(D + "OpenTables"));
            // 2 labor hours for 7 guests
            Assert.Equal(28.6m, (decimal)site.Element(D + "LaborHoursPer100"));
            Assert.Equal(2, (int)site.Element(D + "ActiveDayPart").Element(D + "Number"));
            Assert.Equal("Now", (string)site.Element(D + "ActiveDayPart").Element(D + "Title"));
            // Projected totals add both day parts, 400 + 600 and 40 + 60. The by-day-part figures
            // are day part 2's alone.
            Assert.Equal(1000m, (decimal)site.Element(D + "ProjectedSales"));
            Assert.Equal(100, (int)site.Element(D + "ProjectedGuestCount"));
            Assert.Equal(600m, (decimal)site.Element(D + "ProjectedSalesByDayPart"));
            Assert.Equal(60, (int)site.Element(D + "ProjectedGuestCountByDayPart"));
            Assert.Equal(start, Time(site, "CurrentBusinessStartDayTime"));
        }

        [Fact]
        public void DatedServiceGivesTheSiteSettingsOfTheAskedDay()
        {
            Db.Reset();
            // A midnight start makes the business day the calendar day, so the noon check falls on
            // yesterday alone.
            Db.SetSetting("BusinessStartTime", "00:00");
            DateTime yesterday = DateTime.Today.AddDays(-1);
            Db.Exec("INSERT INTO checks (checknumber, guestcount, checkopendate, totalsales) VALUES (1, 4, @p0, 50), (2, 9, @p1, 99)",
                    yesterday.AddHours(12), DateTime.Now);

            // The dated call goes as a raw SOAP request with the date in sortable form. Only
            // yesterday's check, 50 in sales and 4 guests, is counted, not today's.
            XElement site = Site.Soap("/ScoreboardServiceLive.svc/BasicHttpEndpoint", "http://tempuri.org/", "IScoreboardService",
                                      "System_GetSiteSettings", "<dtCalendarDate>" + yesterday.ToString("s") + "</dtCalendarDate>");

            Assert.Equal(50m, (decimal)site.Element(D + "Sales"));
            Assert.Equal(4, (int)site.Element(D + "GuestCount"));
        }

        [Fact]
        public void SystemSettingsCarryTheLaborRulesBuiltFromTheirRows()
        {
            Db.Reset();
            // The error time 05:30 becomes 19800 seconds, and the filter 60 is minutes, so 3600
            // seconds.
            Db.SetSetting("BreakListErrorTime", "05:30");
            Db.SetSetting("DailyHoursListFilter", "60");
            // The null filter reads as 0. Deleting the weekly settings leaves just the break and
            // daily rules.
            Db.SetSetting("BreakListFilter", null);
            Db.Exec("DELETE FROM settings WHERE name LIKE 'WeeklyHoursList%'");

            XElement settings = Site.Live("System_GetSystemSettings");

            XElement[] rules = settings.Element(D + "LaborRules").Elements(D + "LaborRule").ToArray();
            Assert.Equal(new[] { "Break", "Daily" }, rules.Select(r => (string)r.Element(D + "Type")));
            // The schema-instance type shows the first rule was serialized as the BreakRule
            // subtype.
            Assert.EndsWith(":BreakRule", (string)rules[0].Attribute(I + "type"));
            Assert.Equal(5 * 3600 + 30 * 60, (int)rules[0].Element(D + "ErrorElapsedTimeSeconds"));
            // The error colour, not set here, comes back with a leading #.
            Assert.Equal("#FF0000", (string)rules[0].Element(D + "ErrorColor"));
            Assert.Equal(0, (int)rules[0].Element(D + "FilterTimeSeconds"));
            Assert.Equal(3600, (int)rules[1].Element(D + "FilterTimeSeconds"));
        }

        /// <summary>The grid row (a tr) of the setting named name.</summary>
        static string Row(string page, string name)
        {
            // The lookahead stops the match from starting in an earlier row and running past its
            // closing tag. An unknown name gives an empty string.
            return Regex.Match(page, "<tr>(?:(?!</tr>).)*?\\$TypeName\" value=\"" + name + "\".*?</tr>", RegexOptions.Singleline).Value;
        }

        /// <summary>The posted name of the row's control id.</summary>
        static string Field(string page, string name, string id)
        {
            // Captures the whole posted name ending in $id, including the grid's generated row
            // prefix.
            return Regex.Match(Row(page, name), "name=\"([^\"]*\\$" + id + ")\"").Groups[1].Value;
        }

        static string Selected(string row, string id)
        {
            // The pattern expects selected to be written before value inside the chosen option.
            return Regex.Match(row, "<select[^>]*\\$" + id + "\".*?<option selected=\"selected\" value=\"([^\"]*)\"", RegexOptions.Singleline).Groups[1].Value;
        }

        static int Options(string row, string id)
        {
            // Counts options only inside the matched select, up to its closing tag.
            return Regex.Matches(Regex.Match(row, "<select[^>]*\\$" + id + "\".*?</select>", RegexOptions.Singleline).Value, "<option").Count;
        }

        static string Text(string row)
        {
            string input = Regex.Match(row, "<input[^>]*\\$txtSettingValue\"[^>]*>").Value;
            return Regex.Match(input, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void SettingsPageListsEachSettingWithItsEditor()
        {
            Db.Reset();
            string page = Site.Get(Page);

            Assert.Contains("Business Start Time", Row(page, "BusinessStartTime"));
            // The default start 05:00 splits into an hours list and a minutes list. The start time
            // has 24 hours to choose from, while the weekly error time has 168, one per hour of a
            // week.
            Assert.Equal("05", Selected(Row(page, "BusinessStartTime"), "ddlSettingHours"));
            Assert.Equal("00", Selected(Row(page, "BusinessStartTime"), "ddlSettingMinutes"));
            Assert.Equal(24, Options(Row(page, "BusinessStartTime"), "ddlSettingHours"));
            Assert.Equal(168, Options(Row(page, "WeeklyHoursListErrorTime"), "ddlSettingHours"));
            Assert.Equal("40", Selected(Row(page, "WeeklyHoursListErrorTime"), "ddlSettingHours"));

            string colour = Row(page, "BreakListErrorColor");
            Assert.Equal("FF0000", Text(colour));
            // Colours are edited as six hex digits without #, next to a sample panel. The save
            // test shows them stored with a leading #.
            Assert.Contains("maxlength=\"6\"", colour);
            Assert.Contains("_pnlSampleColor", colour);

            Assert.Equal("False", Selected(Row(page, "FilterPunchOuts"), "ddlSettingValue"));
            Assert.Contains("<option value=\"True\">", Row(page, "FilterPunchOuts"));
            Assert.Equal("Monday", Selected(Row(page, "BusinessStartDayOfWeek"), "ddlSettingValue"));
            Assert.Contains("<option value=\"Saturday\">", Row(page, "BusinessStartDayOfWeek"));
            Assert.Equal("15", Text(Row(page, "GraphInterval")));
            Assert.Equal("Restaurant", Text(Row(page, "SiteName")));
            // the projections are not edited here
            Assert.Equal("", Row(page, "ProjectedDailySales"));
        }

        [Fact]
        public void SavingKeepsValidValuesAndRejectsANonInteger()
        {
            Db.Reset();
            string page = Site.Get(Page);

            // One postback changes several rows at once; GraphInterval gets a non-integer to raise
            // the error.
            page = Site.PostBack(Page, page,
                Field(page, "SiteName", "txtSettingValue"), "Main Street",
                Field(page, "BusinessStartTime", "ddlSettingHours"), "06",
                Field(page, "FilterPunchOuts", "ddlSettingValue"), "True",
                Field(page, "BreakListErrorColor", "txtSettingValue"), "00ff00",
                Field(page, "GraphInterval", "txtSettingValue"), "abc",
                // a row whose TypeID is not a positive number is skipped
                Field(page, "MissingJobTitle", "txtSettingValue"), "Changed",
                Field(page, "MissingJobTitle", "TypeID"), "x",
                "ctl00$cphContent$ctl00$btnSave", "Save");

            // The error names the setting, yet the valid values are still saved. The reload shows
            // them, and GraphInterval keeps 15.
            Assert.Contains("GraphInterval: Invalid Integer", page);
            page = Site.Get(Page);
            Assert.Equal("Main Street", Text(Row(page, "SiteName")));
            Assert.Equal("06", Selected(Row(page, "BusinessStartTime"), "ddlSettingHours"));
            Assert.Equal("True", Selected(Row(page, "FilterPunchOuts"), "ddlSettingValue"));
            Assert.Equal("15", Text(Row(page, "GraphInterval")));
            // The colour typed without # is stored with one, in the case it was typed.
            Assert.Equal("#00ff00", Db.Exec("SELECT value FROM settings WHERE name = 'BreakListErrorColor'"));
            // The row with the bad TypeID keeps its default.
            Assert.Equal("No Job Title", Db.Exec("SELECT value FROM settings WHERE name = 'MissingJobTitle'"));
        }
    }
}
