using System;
using System.Collections.Generic;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Business rules for the guests of a business day: its checks and the checks served without
    /// a beverage.
    /// </summary>
    public class Guests
    {
        public static List<CheckItem> GetDailyCheckItems(DateTime dtCalendarDateTime)
        {
            return DBGuest.GetCheckItems(dtCalendarDateTime);
        }

        /// <summary>
        /// One entry per server, its value the "check/table" pairs of that server's checks.
        /// </summary>
        public static List<ListColumn> GetChecksWithoutBeverages(DateTime dtCalendarDateTime)
        {
            return DBGuest.GetChecksWithoutBeverages(dtCalendarDateTime);
        }
    }
}
