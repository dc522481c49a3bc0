/*
 * Checks the figures the live service computes for each display tile against rows each test writes
 * into the database itself. Every test but the survey one first calls ResetToday, which empties
 * the tables and sets the business day to have started six hours ago. Rows dated before that start
 * serve as data the service must leave out. Results are read through Site.Live, and list results
 * are flattened by Rows into "a|b|c" strings so a whole grid compares in one assertion.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The live operations behind the display's tiles (issue 9).</summary>
    public class TileTests
    {
        static readonly XNamespace D = Site.DataNs;

        /// <summary>Empties the database and starts the business day six hours ago; returns now.</summary>
        static DateTime ResetToday()
        {
            Db.Reset();
            DateTime now = DateTime.Now;
            // Rows dated more than six hours back fall before the business day's start, which lets
            // tests plant data that must be left out.
            Db.SetSetting("BusinessStartTime", now.AddHours(-6).ToString("HH:mm"));
            return now;
        }

        static string Field(XElement e, string name)
        {
            // Throws if the field is missing, so a renamed field fails the test rather than
            // reading as empty.
            return e.Element(D + name).Value;
        }

        /// <summary>The rows of a list result, each as its fields' values joined by "|".</summary>
        static string[] Rows(string operation, params string[] fields)
        {
            // Each child of the result element is one row. Fields that are present but empty give
            // "", as the survey test expects before any answers exist.
            return Site.Live(operation).Elements().Select(r => string.Join("|", fields.Select(f => Field(r, f)))).ToArray();
        }

        static void AddCheck(int employee, int? table, int costCenter, int guests, decimal sales, DateTime opened, DateTime? closed)
        {
            // The check number is fixed at 1; tests tell checks apart by employee, table and the
            // serial checkid.
            Db.Exec("INSERT INTO checks (checknumber, employeenumber, tablenumber, costcenter, guestcount, totalsales, checkopendate, checkcloseddate) " +
                    "VALUES (1, @p0, @p1, @p2, @p3, @p4, @p5, @p6)", employee, table, costCenter, guests, sales, opened, closed);
        }

        static void AddWork(int employee, DateTime start, DateTime end)
        {
            // Two punch rows for the employee, one at start and one at end. The tests expect the
            // span between them to count as labor hours.
            Db.Exec("INSERT INTO punches (employeenumber, punchtype, eventtime) VALUES (@p0, 1, @p1), (@p0, 2, @p2)", employee, start, end);
        }

        [Fact]
        public void OpenTablesWaitingPartiesAndTakeOutOrders()
        {
            DateTime now = ResetToday();
            Db.SetSetting("FilterTakeOutOrdersByCostCenter", "5, 6");
            foreach (int table in new[] { 1, 2, 3 })
                AddCheck(7, table, 0, 2, 10m, now.AddHours(-1), null);
            AddCheck(7, 4, 0, 2, 10m, now.AddHours(-2), now.AddHours(-1));
            AddCheck(7, null, 5, 1, 10m, now.AddMinutes(-20), null);
            AddCheck(7, null, 6, 1, 10m, now.AddMinutes(-10), null);
            AddCheck(7, null, 5, 1, 10m, now.AddMinutes(-30), now.AddMinutes(-5));
            Db.Exec("INSERT INTO wait_list (partyname, timeadded, seatedtime) VALUES ('A', @p0, NULL), ('B', @p0, NULL), ('C', @p0, @p1)", now.AddMinutes(-30), now.AddMinutes(-5));
            Db.Exec("INSERT INTO stations (stationid, stationname, isopen) VALUES (1, 'Grill', true), (2, 'Fry', false)");

            XElement tables = Site.Live("Site_GetTablesStatus");
            // Tables 1 to 3 have open checks and table 4's check is closed, giving 3. Parties A
            // and B are unseated and C is seated, giving 2.
            Assert.Equal("3 / 2", Field(tables, "PrimaryLabel"));
            Assert.Equal("Open Stations: 1", Field(tables, "SecondaryLabel"));
            // Only the cost-center 5 and 6 checks still open count; the one closed five minutes
            // ago does not.
            Assert.Equal("2", Field(Site.Live("Site_GetTakeOutOrderCount"), "PrimaryLabel"));
        }

        [Fact]
        public void SalesGridGivesForecastActualFromLaborWorkedAndVariance()
        {
            DateTime now = ResetToday();
            Db.Exec("INSERT INTO daily_projections VALUES (@p0, 1, 1000, 40, 20)", now.AddHours(-6).Date);
            AddCheck(7, 1, 0, 4, 100m, now.AddHours(-2), null);
            AddCheck(8, 2, 0, 6, 200m, now.AddHours(-1), now.AddMinutes(-30));
            AddWork(7, now.AddHours(-3), now.AddHours(-2));
            AddWork(8, now.AddHours(-4), now.AddHours(-3));

            string[] fields = { "RowTitle", "Sales", "SalesLaborHour", "GuestCount", "GuestCountLaborHour", "LaborProductivity", "LaborHours" };
            // The expected figures work out as labor hours per 100 sales (20/1000 → 2, 2/300 →
            // 0.67), per 100 guests (20/40 → 50, 2/10 → 20) and sales per labor hour (1000/20 →
            // 50, 300/2 → 150). Variance is actual minus forecast.
            Assert.Equal(new[] { "Forecast|1000|2|40|50|50|20", "Actual|300|0.67|10|20|150|2", "Variance|-700|-1.33|-30|-30|100|-18" },
                Rows("Site_GetSalesGrid", fields));
        }

        [Fact]
        public void SalesGridWithoutChecksOrSalesOrLabor()
        {
            string[] fields = { "Sales", "SalesLaborHour", "GuestCount", "GuestCountLaborHour", "LaborProductivity", "LaborHours" };
            DateTime now = ResetToday();
            Db.Exec("INSERT INTO daily_projections VALUES (@p0, 1, 1000, 40, 20)", now.AddHours(-6).Date);
            AddWork(7, now.AddHours(-3), now.AddHours(-1));
            // No check yet: only the forecast row comes back, the actual row is all zero.
            Assert.Equal(new[] { "1000|2|40|50|50|20", "0|0|0|0|0|0", "-1000|-2|-40|-50|-50|-20" }, Rows("Site_GetSalesGrid", fields));

            // Guests but no sales: no labor per sales.
            AddCheck(7, 1, 0, 4, 0m, now.AddHours(-2), null);
            // Four guests and two labor hours give 2/4 × 100 = 50, while the sales-based columns
            // stay at zero.
            Assert.Equal("0|0|4|50|0|2", Rows("Site_GetSalesGrid", fields)[1]);

            // Sales but no labor worked: the labor columns stay zero.
            Db.Exec("DELETE FROM punches");
            Db.Exec("UPDATE checks SET totalsales = 250");
            Assert.Equal("250|0|4|0|0|0", Rows("Site_GetSalesGrid", fields)[1]);
        }

        [Fact]
        public void CompActivityGivesEachCompTypesShareOfSales()
        {
            DateTime now = ResetToday();
            AddCheck(7, 1, 0, 2, 400m, now.AddHours(-1), null);
            Db.Exec("INSERT INTO comps (comptype, amount, compdate) VALUES ('Manager', 10, @p0), ('Manager', 20, @p0), ('Employee', 4, @p0), ('Manager', 99, @p1)",
                    now.AddMinutes(-30), now.AddHours(-7));

            // The 99 comp is dated before the business day and is left out. Manager 30 of 400
            // sales is 7.5 percent and Employee 4 of 400 is 1.
            Assert.Equal(new[] { "Manager|30|7.5", "Employee|4|1" }, Rows("Site_GetCompActivity", "CompType", "CompAmount", "PercentOfSales"));
        }

        [Fact]
        public void GuestSurveyAverages()
        {
            Db.Reset();
            Assert.Equal(new[] { "Facility|", "Food|", "Service|", "Total|" }, Rows("Site_GetTUAU", "Key", "Value"));

            Db.Exec("INSERT INTO survey_answers VALUES (now(), 4, 5, 3), (now(), 5, 4, 4)");
            // Per-question means are 4.5, 4.5 and 3.5. The mean of all six answers, 25/6, rounds
            // to 4.2.
            Assert.Equal(new[] { "Facility|4.5", "Food|4.5", "Service|3.5", "Total|4.2" }, Rows("Site_GetTUAU", "Key", "Value"));
        }

        [Fact]
        public void WaitListAndReservationsShowTheirMinutesAndColours()
        {
            DateTime now = ResetToday();
            Db.Exec("INSERT INTO wait_list (partyname, partysize, timeadded, quoteminutes) VALUES ('Late', 2, @p0, 20), ('Near', 4, @p1, 15), ('Unquoted', 3, @p2, NULL)",
                    now.AddMinutes(-30).AddSeconds(-10), now.AddMinutes(-12).AddSeconds(-10), now.AddMinutes(-2).AddSeconds(-10));
            Db.Exec("INSERT INTO reservations (partyname, partysize, reservationtime, seatedtime, cancelled) VALUES " +
                    "('Seated', 2, @p0, @p1, false), ('Due', 6, @p2, NULL, false), ('Gone', 2, @p2, NULL, true)",
                    now.AddMinutes(-40).AddSeconds(30), now.AddMinutes(-30).AddSeconds(30), now.AddMinutes(60).AddSeconds(30));

            Assert.Equal(new[] { "Late|30|10|#FF0000|", "Near|12|-3|#FFFF00|", "Unquoted|2|||#FFFF00" },
                Rows("Site_GetWaitList", "PartyName", "ActualMinutes", "Variance", "DisplayBackColor", "CellColor"));
            // The seated reservation shows its time with its offset in minutes and a variance of
            // 10, the gap between reservation and seating. The cancelled one is not listed.
            Assert.Equal(new[] { now.AddMinutes(-40).AddSeconds(30).ToString("hh:mm tt") + " (-40)|10|#C0C0C0", now.AddMinutes(60).AddSeconds(30).ToString("hh:mm tt") + "||#FFFFFF" },
                Rows("Site_GetReservationList", "ReservationTime", "Variance", "DisplayBackColor"));
        }

        [Fact]
        public void AuditGridCountsTheDaysData()
        {
            DateTime now = ResetToday();
            AddCheck(7, 1, 0, 3, 10m, now.AddHours(-1), null);
            AddCheck(7, 2, 0, 2, 10m, now.AddHours(-1), now);
            AddCheck(7, 3, 0, 9, 10m, now.AddHours(-7), now.AddHours(-6.5));

            string[] rows = Rows("Site_GetAuditGrid", "Key", "Value");
            Assert.Contains("Checks|2", rows);
            Assert.Contains("Open Checks|1", rows);
            Assert.Contains("Guests|5", rows);
        }

        [Fact]
        public void StationTicketTimesAndQualityFastMetric()
        {
            DateTime now = ResetToday();
            Db.Exec("INSERT INTO stations VALUES (1, 'Grill', 600, true), (2, 'Fry', 300, true)");
            Db.Exec("INSERT INTO tickets (stationid, senttime, bumptime) VALUES (1, @p0, @p1), (1, @p2, @p3), (1, @p4, NULL)",
                    now.AddMinutes(-60), now.AddMinutes(-52), now.AddMinutes(-16), now.AddMinutes(-4), now.AddMinutes(-1));
            // Grill's tickets took 8 and 12 minutes; only the 12-minute one falls in the last 15
            // minutes, and the unbumped ticket counts in neither average. Fry has no tickets and
            // shows zeros beside its 300-second expected time.
            Assert.Equal(new[] { "Fry|00:00|00:00|05:00", "Grill|12:00|10:00|10:00" },
                Rows("QoS_GetStationTicketTimes", "StationName", "AverageTicketTimeLast15", "AverageTicketTime", "ExpectedTicketTime"));

            AddCheck(7, 1, 0, 2, 10m, now.AddMinutes(-60), now.AddMinutes(-5));
            AddCheck(7, 2, 0, 2, 10m, now.AddMinutes(-50), null);
            Db.Exec("INSERT INTO check_milestones SELECT checkid, @p0, @p1, @p2, @p3, @p4 FROM checks WHERE checkcloseddate IS NOT NULL",
                    now.AddMinutes(-70), now.AddMinutes(-55), now.AddMinutes(-35), now.AddMinutes(-33), now.AddMinutes(-10));
            XElement metric = Site.Live("QoS_GetQualityFastMetric");
            // Only the closed check gets milestones. With open at -60 and close at -5 minutes, and
            // milestones at -70, -55, -35, -33 and -10, the gaps are 600, 300, 1200, 120, 1380 and
            // 300 seconds, totalling 3900.
            Assert.Equal("1|600|300|1200|120|1380|300|3900", string.Join("|",
                new[] { "CheckCount", "Waited", "ToOrder", "ToCook", "ToRun", "ToCCAuth", "ToClose", "TotalTime" }.Select(f => Field(metric, f))));
        }

        [Fact]
        public void ServerSalesRankingsListEachServersFigures()
        {
            DateTime now = ResetToday();
            Db.Exec("INSERT INTO employees VALUES (7, 'Ann'), (8, 'Bob')");
            Db.Exec("INSERT INTO pos_major_groups VALUES (1, 'Bar', true, false), (2, 'Dessert', false, true)");
            Db.Exec("INSERT INTO pos_items VALUES (101, 'Beer', 1, 0), (102, 'Cake', 2, 0)");
            AddCheck(7, 1, 0, 4, 100m, now.AddHours(-2), now.AddHours(-1));
            AddCheck(8, null, 5, 2, 50m, now.AddHours(-1), null);
            Db.Exec("INSERT INTO check_tips SELECT checkid, 12 FROM checks WHERE employeenumber = 7");
            Db.Exec("INSERT INTO check_items (checkid, itemnumber, quantity, solddate) SELECT checkid, 101, 2, @p0 FROM checks WHERE employeenumber = 7", now.AddHours(-1));
            Db.Exec("INSERT INTO check_items (checkid, itemnumber, quantity, solddate) SELECT checkid, 102, q, @p0 FROM checks, (VALUES (2), (-1)) v(q) WHERE employeenumber = 8", now.AddHours(-1));
            Db.Exec("INSERT INTO comps (checkid, comptype, amount, compdate) SELECT checkid, 'Manager', 3, @p0 FROM checks WHERE employeenumber = 8", now.AddHours(-1));

            // Ann is ahead in tips, comps (fewer), beverages, deletes (fewer) and turns, Bob in extras.
            Assert.Equal(new[] { "Ann|12|0|0.5|0|0|1|11", "Bob|0|1.5|0|0.5|1|0|7" },
                Rows("Employee_GetEmployeeSalesRankings", "ServerName", "TipsPerCheck", "CompsPerGuest", "BevsPerGuest", "ExtrasPerGuest", "ItemDeletes", "TableTurnCount", "TotalPoints"));
        }
    }
}
