/*
 * Maps DBSite query results into display objects for a scoreboard: label controls, sales and audit
 * grids, wait and reservation lists, comp activity, and a filled-in Site summary. Most public
 * methods make one DBSite call and read columns by name, leaving fields at their defaults or zero
 * when a value is DBNull or the row count is not what the method expects. GetSite chains the
 * protected helpers in a fixed order: ConvertDailyTotals fills actuals, ConvertToDayPart sets the
 * active day part, and ConvertDailyProjected runs last because it matches projection rows against
 * that day part. CalculateLaborPer100 and CalculateLaborHoursFromLH100 convert in opposite
 * directions between labor hours and hours per 100 guests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    public class Site
    {
        /// <summary>
        /// Returns an empty LabelControl unless the query yields exactly one row. The (int) casts
        /// need the columns boxed as int, so a DBNull or another numeric type throws
        /// InvalidCastException.
        /// </summary>
        public static LabelControl GetTablesStatus(DateTime dtCalendarDate)
        {
            LabelControl controlLabel = new LabelControl();

            DataTable dt = DBSite.GetOpenTablesPartiesWaiting(dtCalendarDate);
            if (dt.Rows.Count == 1)
            {
                controlLabel.Title = "Open Tables / Wait Parties";
                controlLabel.PrimaryLabel = string.Format("{0} / {1}", (int)dt.Rows[0]["OpenTables"], (int)dt.Rows[0]["PartiesWaiting"]);
                controlLabel.SecondaryLabel = string.Format("Open Stations: {0}", (int)dt.Rows[0]["OpenStations"]);
            }

            return controlLabel;
        }

        public static LabelControl GetTakeOutOrderCount()
        {
            LabelControl controlLabel = new LabelControl();

            // The setting is passed by its enum member name, not its numeric value, and again only
            // a single-row result fills the label.
            DataTable dt = DBSite.GetOpenTicketsByCostCenter(SettingType.FilterTakeOutOrdersByCostCenter.ToString());
            if (dt.Rows.Count == 1)
            {
                controlLabel.Title = "Take Out # of Orders";
                controlLabel.PrimaryLabel = ((int)dt.Rows[0]["OpenOrdersByCostCenter"]).ToString();
            }

            return controlLabel;
        }

        public static List<SalesGridRow> GetSalesGrid(DateTime dtCalendarDate)
        {
            List<SalesGridRow> list = new List<SalesGridRow>();
            DataTable dt = Scoreboard.Database.DBSite.GetSalesGrid(dtCalendarDate);
            // Labor seconds become hours, e.g. 7200 seconds gives 2.
            double hours = Scoreboard.BusinessRules.Employees.GetCurrentLaborInSeconds(dtCalendarDate) / 3600;
            // Row 0 is the forecast and row 1 the actual, as the titles set below show.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    list.Add(new SalesGridRow(Math.Round(Convert.ToDouble(dr["Sales"]), 2), Math.Round(Convert.ToDouble(dr["SalesLH"]), 2), Convert.ToInt32(dr["GuestCount"]), Math.Round(Convert.ToDouble(dr["GuestCountLH"]), 2), Math.Round(Convert.ToDouble(dr["LaborProd"]), 2), Math.Round(Convert.ToDouble(dr["LaborHours"]), 2)));
                }
                // With one row, a zero row stands in as the Actual so that list[1] exists for the
                // variance step.
                if (dt.Rows.Count == 1)
                {
                    list.Add(new SalesGridRow(0, 0, 0, 0, 0, 0));
                }
                else if (hours > 0)
                {
                    if (list[1].Sales != 0)
                    {
                        // Hours per 100 of sales, e.g. 20 hours and 1000 sales give 2.0; skipped
                        // when sales are zero to avoid dividing by zero.
                        list[1].SalesLaborHour = Math.Round(hours / list[1].Sales * 100, 2);
                    }
                    if (list[1].GuestCount != 0)
                    {
                        // Hours per 100 guests, e.g. 20 hours and 250 guests give 8.0.
                        list[1].GuestCountLaborHour = Math.Round(hours / list[1].GuestCount * 100, 2);
                    }
                    // Sales per labor hour, e.g. 1000 sales over 20 hours gives 50; hours is known
                    // to be above zero here.
                    list[1].LaborProductivity = Math.Round(list[1].Sales / hours, 2);
                    list[1].LaborHours = Math.Round(hours, 2);
                }
                // Variance is actual minus forecast for each column, e.g. actual sales 1000 and
                // forecast 1200 give -200.
                list.Add(new SalesGridRow(list[1].Sales - list[0].Sales, list[1].SalesLaborHour - list[0].SalesLaborHour, list[1].GuestCount - list[0].GuestCount, list[1].GuestCountLaborHour - list[0].GuestCountLaborHour, list[1].LaborProductivity - list[0].LaborProductivity, list[1].LaborHours - list[0].LaborHours));

                // Titles are set after the variance row is added so that index 2 exists.
                list[0].RowTitle = "Forecast";
                list[1].RowTitle = "Actual";
                list[2].RowTitle = "Variance";
            }

            return list;
        }

        public static List<WaitListRow> GetWaitList(DateTime dtCalendarDate)
        {
            List<WaitListRow> list = new List<WaitListRow>();
            DataTable dt = Scoreboard.Database.DBSite.GetWaitList(dtCalendarDate);
            if (dt.Rows.Count > 0)
            {
                WaitListRow waitListItem;
                foreach (DataRow dr in dt.Rows)
                {
                    waitListItem = new WaitListRow();
                    // The direct cast requires a non-null DateTime; only Quote, ActualTime and
                    // Variance tolerate DBNull and otherwise stay unset.
                    waitListItem.TimeAdded = (DateTime)dr["TimeAddedToWaitList"];
                    if (dr["Quote"] != DBNull.Value)
                    {
                        waitListItem.QuoteMinutes = Convert.ToInt32(dr["Quote"]).ToString();
                    }
                    if (dr["ActualTime"] != DBNull.Value)
                    {
                        waitListItem.ActualMinutes = Convert.ToInt32(dr["ActualTime"]).ToString();
                    }
                    if (dr["Variance"] != DBNull.Value)
                    {
                        waitListItem.Variance = Convert.ToInt32(dr["Variance"]).ToString();
                    }
                    waitListItem.PartySize = Convert.ToInt32(dr["PartySize"]);
                    // A DBNull PartyName makes this cast throw.
                    waitListItem.PartyName = (string)dr["PartyName"];
                    // Each row sets only one of the two colour properties: CellColor when
                    // TimeToQuote is null, DisplayBackColor otherwise.
                    if (dr["TimeToQuote"] == DBNull.Value)
                    {
                        waitListItem.CellColor = (string)dr["DisplayBackColor"];
                    }
                    else
                    {
                        waitListItem.DisplayBackColor = (string)dr["DisplayBackColor"];
                    }
                    list.Add(waitListItem);
                }
            }
            return list;
}
        public static List<ReservationListRow> GetReservationList(DateTime dtCalendarDate)
        {
            List<ReservationListRow> list = new List<ReservationListRow>();
            DataTable dt = Scoreboard.Database.DBSite.GetReservationList(dtCalendarDate);

            if (dt.Rows.Count > 0)
            {
                ReservationListRow reservationListItem;
                string time;
                int diffTime;
                foreach (DataRow dr in dt.Rows)
                {
                    reservationListItem = new ReservationListRow();

                    // The "hh:mm tt" pattern gives a 12-hour time with the culture's AM/PM
                    // designator.
                    time = ((DateTime)dr["ReservationTime"]).ToString("hh:mm tt");
                    diffTime = Convert.ToInt32(dr["MinutesToReservation"]);
                    // A negative minute count is appended, e.g. 07:30 PM with -15 becomes "07:30
                    // PM (-15)"; zero or positive shows the time only.
                    reservationListItem.ReservationTime = string.Format("{0}{1}", time, diffTime >= 0 ? "" : " (" + diffTime + ")");

                    // Arrival, seating and variance stay unset when their columns are DBNull.
                    if (dr["ArrivalTime"] != DBNull.Value)
                    {
                        reservationListItem.Arrived = (DateTime)dr["ArrivalTime"];
                    }
                    if (dr["SeatedTime"] != DBNull.Value)
                    {
                        reservationListItem.Seated = (DateTime)dr["SeatedTime"];
                    }
                    if (dr["Variance"] != DBNull.Value)
                    {
                        reservationListItem.Variance = Convert.ToInt32(dr["Variance"]).ToString();
                    }
                    reservationListItem.PartySize = Convert.ToInt32(dr["PartySize"]);
                    reservationListItem.PartyName = (string)dr["PartyName"]; 
                    reservationListItem.DisplayBackColor = (string)dr["DisplayBackColor"]; 
                    list.Add(reservationListItem);
                }
            }
            return list;
        }

        /// <summary>
        /// An empty table yields an empty list, since the loop simply does not run.
        /// </summary>
        public static List<SalesCompActivity> GetCompActivity(DateTime dtCalendarDate)
        {
            List<SalesCompActivity> list = new List<SalesCompActivity>();
            DataTable dt = Scoreboard.Database.DBSite.GetCompActivity(dtCalendarDate);
            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new SalesCompActivity((string)dr["CompType"], Convert.ToDouble(dr["TotalDiscount"]), Convert.ToDouble(dr["PercentTotalSales"])));
            }
            return list;
        }

        /// <summary>
        /// Reads only the first row; an empty table makes Rows[0] throw. ToString turns a DBNull
        /// value into an empty string.
        /// </summary>
        public static List<ListColumn> GetTUAU()
        {
            List<ListColumn> list = new List<ListColumn>();
            DataTable dt = Scoreboard.Database.DBSite.GetTUAU();
            list.Add(new ListColumn("Facility", dt.Rows[0]["Facility"].ToString()));
            list.Add(new ListColumn("Food", dt.Rows[0]["Food"].ToString()));
            list.Add(new ListColumn("Service", dt.Rows[0]["Service"].ToString()));
            list.Add(new ListColumn("Total", dt.Rows[0]["Total"].ToString()));
            return list;
        }
        /// <summary>
        /// Example: 36000 seconds (10 hours) and 200 guests give 100 * 10 / 200 = 5.0. Dividing by
        /// 3600d keeps partial hours, zero guests returns 0, and Decimal.Round keeps one decimal
        /// with its default to-even midpoint rounding.
        /// </summary>
        public static decimal CalculateLaborPer100(int nTotalLaborSeconds, int nTotalGuestCount)
        {
            decimal _return = 0;

            if (nTotalGuestCount != 0)
            {
                _return = Decimal.Round(Convert.ToDecimal((100d * (nTotalLaborSeconds / 3600d)) / ((double)1 * nTotalGuestCount)), 1);
            }

            return _return;
        }

        /// <summary>
        /// Labor hours from labor hours per 100 guests: 5.0 per 100 and 200 guests gives 10 hours.
        /// </summary>
        public static decimal CalculateLaborHoursFromLH100(decimal decTotalLH100, decimal decTotalGuestCount)
        {
            return decTotalLH100 * decTotalGuestCount / 100;
        }

        public static Scoreboard.DataObjects.Site GetSite(DateTime dtCalendarDate)
        {
            // Every table read below must be present in the DataSet, and those read via Rows[0]
            // must have at least one row.
            DataSet ds = DBSite.GetSiteSummary(dtCalendarDate);

            SystemSettings ss = Settings.ConvertSettings(ds.Tables["SystemSettings"]);

            // ConvertDailyTotals takes the Site by ref and creates one when settings supplied
            // null, so its return value is stored back into ss.Site.
            Scoreboard.DataObjects.Site s = ss.Site;
            ss.Site = ConvertDailyTotals(ds.Tables["TotalSalesGuests"], ref s);
            ss.Site.CurrentBusinessStartDayTime = Convert.ToDateTime(ds.Tables["BusinessDate"].Rows[0]["CurrentBusinessStartDayTime"]);
            ss.Site.OpenTables = Convert.ToInt32(ds.Tables["OpenTables"].Rows[0]["OpenTables"]);
            ss.Site.PartiesWaiting = Convert.ToInt32(ds.Tables["PartiesWaiting"].Rows[0]["PartiesWaiting"]);
            ss.Site.OpenStations = Convert.ToInt32(ds.Tables["OpenStations"].Rows[0]["OpenStations"]);
            // Must be set before ConvertDailyProjected, which compares each projection row's
            // DayPartNumber with ActiveDayPart.Number.
            ss.Site.ActiveDayPart = ConvertToDayPart(ds.Tables["ActiveDayPart"]);
            // s is refreshed because ss.Site may have been replaced and is passed by ref again.
            s = ss.Site;
            ss.Site = ConvertDailyProjected(ds.Tables["DailyProjections"], ref s);

            return ss.Site;
        }

        /// <summary>
        /// Each row becomes one title/value pair, with both columns converted by ToString.
        /// </summary>
        public static List<ListColumn> GetAuditGrid(DateTime dtCalendarDate)
        {
            List<ListColumn> list = new List<ListColumn>();

            DataTable dt = DBSite.GetAuditGrid(dtCalendarDate);

            foreach (DataRow dr in dt.Rows)
            {
                list.Add(new ListColumn(dr["AuditTitle"].ToString(), dr["AuditValue"].ToString()));
            }

            return list;
        }

        /// <summary>
        /// A null Site is replaced with a new one, visible to the caller through ref. With several
        /// rows each overwrites the last, so the final row wins; a null or empty table leaves the
        /// Site's fields untouched. DBNull columns become 0.
        /// </summary>
        protected internal static Scoreboard.DataObjects.Site ConvertDailyTotals(DataTable dt, ref Scoreboard.DataObjects.Site s)
        {
            if (s == null) { s = new Scoreboard.DataObjects.Site(); }

            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    s.Sales = DBNull.Value == dr["TotalSales"] ? 0 : Convert.ToDecimal(dr["TotalSales"]);
                    s.GuestCount = DBNull.Value == dr["TotalGuestCount"] ? 0 : Convert.ToInt32(dr["TotalGuestCount"]);
                    s.LaborHoursPer100 = DBNull.Value == dr["LH100"] ? 0 : Convert.ToDecimal(dr["LH100"]);

                    s.SalesByDayPart = DBNull.Value == dr["DayPartSales"] ? 0 : Convert.ToDecimal(dr["DayPartSales"]);
                    s.GuestCountByDayPart = DBNull.Value == dr["DayPartGuestCount"] ? 0 : Convert.ToInt32(dr["DayPartGuestCount"]);
                }
            }
            return s;
        }

        /// <summary>
        /// The projected totals are reset and then summed over all rows; this happens only when
        /// rows exist, otherwise earlier values remain. The day-part fields come from the row whose
        /// DayPartNumber equals the active day part, and keep their previous values if none
        /// matches. Example: rows with sales 3000 and 2000, the second matching the active day
        /// part, give ProjectedSales 5000 and ProjectedSalesByDayPart 2000.
        /// </summary>
        protected internal static Scoreboard.DataObjects.Site ConvertDailyProjected(DataTable dt, ref Scoreboard.DataObjects.Site s)
        {
            if (s == null) { s = new Scoreboard.DataObjects.Site(); }

            if (dt != null && dt.Rows.Count > 0)
            {
                s.ProjectedSales = 0;
                s.ProjectedGuestCount = 0;
                s.ProjectedLaborHoursPer100 = 0;

                foreach (DataRow dr in dt.Rows)
                {
                    s.ProjectedSales += DBNull.Value == dr["ProjectedDailySales"] ? 0 : Convert.ToDecimal(dr["ProjectedDailySales"]);
                    s.ProjectedGuestCount += DBNull.Value == dr["ProjectedDailyGuestCount"] ? 0 : Convert.ToInt32(dr["ProjectedDailyGuestCount"]);
                    s.ProjectedLaborHoursPer100 += DBNull.Value == dr["ProjectedDailyLaborHours"] ? 0 : Convert.ToDecimal(dr["ProjectedDailyLaborHours"]);
                    // s.ActiveDayPart must be set before this runs, since a non-null DayPartNumber
                    // dereferences it.
                    if (DBNull.Value != dr["DayPartNumber"] && s.ActiveDayPart.Number == Convert.ToInt32(dr["DayPartNumber"]))
                    {
                        s.ProjectedSalesByDayPart = DBNull.Value == dr["ProjectedDailySales"] ? 0 : Convert.ToDecimal(dr["ProjectedDailySales"]);
                        s.ProjectedGuestCountByDayPart = DBNull.Value == dr["ProjectedDailyGuestCount"] ? 0 : Convert.ToInt32(dr["ProjectedDailyGuestCount"]);
                        s.ProjectedLaborHoursPer100ByDayPart = DBNull.Value == dr["ProjectedDailyLaborHours"] ? 0 : Convert.ToDecimal(dr["ProjectedDailyLaborHours"]);
                    }
                }
            }
            return s;
        }

        /// <summary>
        /// Builds a new DayPart and, like ConvertDailyTotals, lets the last row win. A null or
        /// empty table returns the new DayPart without assigning any of these four fields; DBNull
        /// columns become 0, an empty string, or DateTime.MinValue.
        /// </summary>
        protected internal static DayPart ConvertToDayPart(DataTable dt)
        {
            DayPart dp = new DayPart();
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    dp.Number = DBNull.Value == dr["DayPartNumber"] ? 0 : Convert.ToInt32(dr["DayPartNumber"]);
                    dp.Title = DBNull.Value == dr["Title"] ? string.Empty : dr["Title"].ToString();
                    dp.StartTime = DBNull.Value == dr["StartTime"] ? DateTime.MinValue : Convert.ToDateTime(dr["StartTime"]);
                    dp.EndTime = DBNull.Value == dr["EndTime"] ? DateTime.MinValue : Convert.ToDateTime(dr["EndTime"]);
                }
            }
            return dp;
        }
    }
}
