/*
 * Drives the Contests admin page through add, save, load, edit, refresh and delete postbacks,
 * checking the rendered HTML and the contest tables after each step. It also checks the live
 * service's contest operations against rows inserted straight into the database. Each test starts
 * from Db.Reset, so the rows it inserts are the only data in play. The admin test chains its
 * postbacks, each one building on the HTML the previous call returned.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The Contests admin page and the contest operations of the live service (issue 8).</summary>
    public class ContestTests
    {
        const string Page = "/Default.aspx?page=Contests";
        /// <summary>
        /// Posted control names carry this prefix, but the per-item boxes posted in the first save
        /// (addContestItem...) go without it.
        /// </summary>
        const string Prefix = "ctl00$cphContent$ctl00$";

        [Fact]
        public void ContestPageAddsLoadsUpdatesAndDeletesAContest()
        {
            Db.Reset();
            Db.Exec("INSERT INTO pos_items (itemnumber, itemname) VALUES (101, 'Cheesecake & Cream'), (102, 'Margarita')");

            // Add is pressed first so the page shows the new-contest form, and the save below
            // builds on that returned page.
            string page = Site.PostBack(Page, Site.Get(Page), Prefix + "btnAddContest", "Add");
            page = Site.PostBack(Page, page, Prefix + "txtContestName", "Dessert Push", Prefix + "chkContestActive", "on",
                "addContestItemNumber101", "1", "addContestItemPointValue101", "2",
                "addContestItemNumber102", "1", "addContestItemPointValue102", "5",
                Prefix + "btnSaveContest", "Save");
            Assert.Contains("Dessert Push (Active)", page);
            // The id comes from the table, not the page, and is later posted as the list selection
            // to load and then delete the contest.
            int id = Convert.ToInt32(Db.Exec("SELECT contestid FROM contests WHERE name = 'Dessert Push'"));

            page = Site.PostBack(Page, Site.Get(Page), Prefix + "lbAllContests", id.ToString(), Prefix + "btnGetContest", "Load");
            // The item name is HTML-encoded in the page, so the ampersand appears as &amp;,
            // followed directly by the item's input box.
            Assert.Contains("101 - Cheesecake &amp; Cream<input", page);
            Assert.Equal("5", PointValue(page, 102));

            // Only item 101's points are changed. The refresh after the save reloads the contest,
            // so reading 7 back shows the value was stored and not just echoed.
            page = Site.PostBack(Page, page, Prefix + "curContestItemPointValue101", "7", Prefix + "btnSaveContest", "Save");
            page = Site.PostBack(Page, page, Prefix + "btnRefreshContest", "Refresh");
            Assert.Equal("7", PointValue(page, 101));

            page = Site.PostBack(Page, page, Prefix + "lbAllContests", id.ToString(), Prefix + "btnDeleteListContest", "Delete");
            Assert.DoesNotContain("Dessert Push (", page);
            // The contest's item rows must be gone too, not just the contest.
            Assert.Equal(0L, Db.Exec("SELECT count(*) FROM contest_items"));
        }

        /// <summary>The value of the point box of a listed item.</summary>
        static string PointValue(string page, int item)
        {
            // The whole input tag is found first and then its value attribute, so attribute order
            // inside the tag does not matter. A missing box gives an empty string.
            string box = Regex.Match(page, "<input[^>]*name=\"" + Regex.Escape(Prefix) + "curContestItemPointValue" + item + "\"[^>]*>").Value;
            return Regex.Match(box, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        [Fact]
        public void LiveServiceGivesEachServersPointsInTheActiveContest()
        {
            Db.Reset();
            DateTime now = DateTime.Now;
            Db.SetSetting("BusinessStartTime", now.AddHours(-6).ToString("HH:mm"));
            Db.Exec("INSERT INTO employees VALUES (7, 'Ann'), (8, 'Bob')");
            // Both contests span the current time. Only the first is active, so the items of the
            // second must earn nothing.
            Db.Exec("INSERT INTO contests (contestid, name, startdate, enddate, active, display) VALUES " +
                    "(1, 'Dessert Push', @p0, @p1, true, true), (2, 'Old', @p0, @p1, false, true)", now.AddHours(-2), now.AddHours(2));
            Db.Exec("INSERT INTO contest_items VALUES (1, 101, 2), (1, 102, 5), (2, 103, 100)");
            // The checks open an hour ago, inside the business day that started six hours ago.
            Db.Exec("INSERT INTO checks (checkid, checknumber, employeenumber, checkopendate) VALUES (1, 1, 7, @p0), (2, 2, 8, @p0), (3, 3, 8, @p0)", now.AddHours(-1));
            // Ann: 3 x 2 + 1 x 5 = 11; Bob: 1 x 5 = 5, with the items of the inactive contest
            // and the item sold before the window counting nothing.
            Db.Exec("INSERT INTO check_items (checkid, itemnumber, quantity, solddate) VALUES " +
                    "(1, 101, 3, @p0), (1, 102, 1, @p0), (2, 102, 1, @p0), (2, 103, 4, @p0), (3, 101, 9, @p1)", now.AddHours(-1), now.AddHours(-3));
            // Only employee 7 has a punch, and it is the single clock entry expected in the
            // employee state.
            Db.Exec("INSERT INTO punches (employeenumber, jobname, punchtype, eventtime) VALUES (7, 'Server', 1, @p0)", now.AddHours(-1));

            XElement[] results = Site.Live("Contest_GetContestResults").Elements(Site.DataNs + "EmployeeContest").ToArray();
            // The expected order puts the higher score first.
            Assert.Equal(new[] { "Ann:11", "Bob:5" }, results.Select(r => r.Element(Site.DataNs + "ServerName").Value + ":" + r.Element(Site.DataNs + "Points").Value));

            Assert.Equal("Dessert Push", Site.Live("Contest_GetFirstActiveContest").Element(Site.DataNs + "Name").Value);

            XElement state = Site.Live("Employee_GetEmployeesState");
            // The employee state carries the same two contest results alongside the clock entries.
            Assert.Equal(2, state.Element(Site.DataNs + "ContestResults").Elements().Count());
            Assert.Single(state.Element(Site.DataNs + "EmployeeClockEntries").Elements());
        }
    }
}
