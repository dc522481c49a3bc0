-- Guest procedures (DBGuest, DBForecast.GetDailyGuestCount) for the business day holding dtCalendar.

-- The checks opened in the business day, in open order. An open check gets a close date
-- (1900-01-01) earlier than its open date, which CheckItem.AggregateGuestCount reads as still open.
CREATE OR REPLACE FUNCTION spGetAggregateDailyGuestCount(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("CheckNumber" int, "GuestCount" int, "CheckOpenDate" timestamp, "CheckClosedDate" timestamp,
              "DayPartNumber" int, "CheckTotal" numeric, "TotalSales" numeric, "TotalTax" numeric,
              "TotalInclusiveTax" numeric)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtStart timestamp := fn_business_day_start(dtCalendar);
BEGIN
    RETURN QUERY
    SELECT c.checknumber, c.guestcount, c.checkopendate, COALESCE(c.checkcloseddate, '1900-01-01'::timestamp),
           c.daypartnumber, c.checktotal, c.totalsales, c.totaltax, c.totalinclusivetax
      FROM checks c
     WHERE c.checkopendate >= dtStart AND c.checkopendate < dtStart + interval '1 day'
     ORDER BY c.checkopendate, c.checknumber;
END $$;

-- The checks of the business day with no item of a beverage major group (pos_major_groups.isbeverage).
CREATE OR REPLACE FUNCTION spGetChecksWithoutBeverages(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("ServerName" varchar, "CheckNumber" int, "TableNumber" int)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtStart timestamp := fn_business_day_start(dtCalendar);
BEGIN
    RETURN QUERY
    SELECT e.employeename, c.checknumber, c.tablenumber
      FROM checks c
      LEFT JOIN employees e ON e.employeenumber = c.employeenumber
     WHERE c.checkopendate >= dtStart AND c.checkopendate < dtStart + interval '1 day'
       AND NOT EXISTS (SELECT 1
                         FROM check_items ci
                         JOIN pos_items pi ON pi.itemnumber = ci.itemnumber
                         JOIN pos_major_groups mg ON mg.itemmajor = pi.itemmajor
                        WHERE ci.checkid = c.checkid AND mg.isbeverage)
     ORDER BY e.employeename, c.checknumber;
END $$;

-- Forecast guest counts per interval of the business day (CheckOpenDate = the interval's start).
CREATE OR REPLACE FUNCTION spGetDailyForecastGuestCount(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("GuestCount" int, "CheckOpenDate" timestamp, "DayPartNumber" int)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtStart timestamp := fn_business_day_start(dtCalendar);
BEGIN
    RETURN QUERY
    SELECT f.guestcount, f.intervalstart, f.daypartnumber
      FROM forecast_intervals f
     WHERE f.intervalstart >= dtStart AND f.intervalstart < dtStart + interval '1 day'
     ORDER BY f.intervalstart;
END $$;
