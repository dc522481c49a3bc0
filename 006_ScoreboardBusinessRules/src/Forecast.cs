/*
 * Thin business-rule layer over DBForecast for weekly guest-count forecasts. Each method passes
 * its arguments straight to the matching DBForecast call and returns that result unchanged.
 * Callers can use it to check whether a forecast exists for a date, generate one, read daily guest
 * counts and weekly summaries, and write edited daily projections back.
 */
using System;
using System.Collections.Generic;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Forecast class provides business rules management of guest forecast by week and associated methods
    /// </summary>
    public class Forecast
    {
        
        public static bool GenerateGuestCountForecast(DateTime dtCalendarDateTime)
        {
            return DBForecast.ForecastGuestCountByWeek(dtCalendarDateTime);
        }

        public static bool ForecastGuestCountExists(DateTime dtCalendarDateTime)
        {
            return DBForecast.ForecastGuestCountExists(dtCalendarDateTime);
        }
        public static List<GuestItem> GetForecastDailyGuestCount(DateTime dtCalendarDateTime)
        {
            return DBForecast.GetDailyGuestCount(dtCalendarDateTime);
        }
        public static List<DailyForecast> GetDailySummaryByWeek()
        {
            return DBForecast.GetDailySummaryByWeek();
        }
        public static List<DailyForecast> GetDailySummaryByWeek(DateTime dtStartDate)
        {
            return DBForecast.GetDailySummaryByWeek(dtStartDate);
        }
        public static int UpdateDailyProjections(List<DailyForecast> ls)
        {
            int result = 0;
            // Each DailyForecast is written with its own database call, and the per-item results
            // are summed into the return value, so an empty list returns 0.
            foreach (DailyForecast d in ls) 
            {
                result += DBForecast.UpdateDailyProjections(d);
            }
            return result;
        }

    }
}
