-- Site summary (DBSite.GetSiteSummary): eight result sets, in the order of DBSite's table mappings,
-- for the business day holding dtCalendar.
CREATE OR REPLACE FUNCTION spGetDailySiteSummary(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS SETOF refcursor
LANGUAGE plpgsql AS $$
DECLARE
    dtStart    timestamp := fn_business_day_start(dtCalendar);
    dtEnd      timestamp := fn_business_day_start(dtCalendar) + interval '1 day';
    dtNow      timestamp := LEAST(dtCalendar, fn_business_day_start(dtCalendar) + interval '1 day');
    tNow       time      := dtCalendar::time;
    nDayPart   int;
    strTitle   varchar;
    dtDpStart  timestamp;
    dtDpEnd    timestamp;
    ivDpLength interval;
    nGuests    int;
    nLaborSec  numeric;
    c1 refcursor; c2 refcursor; c3 refcursor; c4 refcursor;
    c5 refcursor; c6 refcursor; c7 refcursor; c8 refcursor;
BEGIN
    -- The active day part: the one whose hours hold dtCalendar's time of day (it may run past midnight).
    SELECT d.daypartnumber, d.title,
           dtCalendar::date + d.starttime - CASE WHEN tNow < d.starttime THEN interval '1 day' ELSE interval '0' END,
           d.endtime - d.starttime + CASE WHEN d.endtime <= d.starttime THEN interval '1 day' ELSE interval '0' END
      INTO nDayPart, strTitle, dtDpStart, ivDpLength
      FROM day_parts d
     WHERE (d.starttime <= d.endtime AND tNow >= d.starttime AND tNow < d.endtime)
        OR (d.starttime > d.endtime AND (tNow >= d.starttime OR tNow < d.endtime))
     ORDER BY d.daypartnumber
     LIMIT 1;
    dtDpEnd := dtDpStart + ivDpLength;

    -- Labor hours per 100 guests (as Site.CalculateLaborPer100): each In punch counts until the
    -- employee's next punch, or until now.
    SELECT COALESCE(SUM(c.guestcount), 0) INTO nGuests
      FROM checks c WHERE c.checkopendate >= dtStart AND c.checkopendate < dtEnd;
    SELECT COALESCE(SUM(extract(epoch FROM COALESCE(p.nexttime, dtNow) - p.eventtime)), 0) INTO nLaborSec
      FROM (SELECT pu.punchtype, pu.eventtime,
                   lead(pu.eventtime) OVER (PARTITION BY pu.employeenumber ORDER BY pu.eventtime) AS nexttime
              FROM punches pu
             WHERE pu.eventtime >= dtStart AND pu.eventtime < dtEnd AND pu.eventtime <= dtNow) p
     WHERE p.punchtype = 1;

    OPEN c1 FOR
    SELECT COALESCE(SUM(c.totalsales), 0)                           AS "TotalSales",
           COALESCE(SUM(c.guestcount), 0)::int                      AS "TotalGuestCount",
           CASE WHEN nGuests > 0 THEN round(100 * (nLaborSec / 3600) / nGuests, 1) ELSE 0 END AS "LH100",
           COALESCE(SUM(c.totalsales) FILTER (WHERE c.daypartnumber = nDayPart), 0) AS "DayPartSales",
           COALESCE(SUM(c.guestcount) FILTER (WHERE c.daypartnumber = nDayPart), 0)::int AS "DayPartGuestCount"
      FROM checks c
     WHERE c.checkopendate >= dtStart AND c.checkopendate < dtEnd;
    RETURN NEXT c1;

    OPEN c2 FOR
    SELECT s.typeid AS "TypeID", s.name AS "Name", s.value AS "Value", s.settingtypeid AS "SettingTypeID"
      FROM settings s ORDER BY s.typeid;
    RETURN NEXT c2;

    OPEN c3 FOR
    SELECT dtStart AS "CurrentBusinessStartDayTime", dtStart::date::timestamp AS "BusinessDate";
    RETURN NEXT c3;

    -- Tables with an open check.
    OPEN c4 FOR
    SELECT COUNT(DISTINCT c.tablenumber)::int AS "OpenTables"
      FROM checks c
     WHERE c.checkcloseddate IS NULL AND c.checkopendate >= dtStart AND c.checkopendate < dtEnd;
    RETURN NEXT c4;

    -- Parties still waiting (neither seated nor removed).
    OPEN c5 FOR
    SELECT COUNT(*)::int AS "PartiesWaiting"
      FROM wait_list w
     WHERE w.seatedtime IS NULL AND w.removedtime IS NULL AND w.timeadded >= dtStart AND w.timeadded < dtEnd;
    RETURN NEXT c5;

    OPEN c6 FOR
    SELECT COUNT(*)::int AS "OpenStations" FROM stations st WHERE st.isopen;
    RETURN NEXT c6;

    -- No row when no day part holds the time.
    OPEN c7 FOR
    SELECT nDayPart AS "DayPartNumber", strTitle AS "Title", dtDpStart AS "StartTime", dtDpEnd AS "EndTime"
     WHERE nDayPart IS NOT NULL;
    RETURN NEXT c7;

    OPEN c8 FOR
    SELECT dp.businessdate::timestamp AS "BusinessDate", dp.daypartnumber AS "DayPartNumber",
           dp.projecteddailysales AS "ProjectedDailySales", dp.projecteddailyguestcount AS "ProjectedDailyGuestCount",
           dp.projecteddailylaborhours AS "ProjectedDailyLaborHours"
      FROM daily_projections dp
     WHERE dp.businessdate = dtStart::date
     ORDER BY dp.daypartnumber;
    RETURN NEXT c8;
END $$;
