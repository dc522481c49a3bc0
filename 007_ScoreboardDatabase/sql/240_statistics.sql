-- Data statistics (DBSystemSettings.GetDataStatistics, the CacheManagement page): for each kind of
-- collected data, how many records the business day holding dtCalendar has and the times of its
-- first and last record.
CREATE OR REPLACE FUNCTION spGetDataStatistics(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("BusinessDate" timestamp, "DataName" varchar, "RecordCount" int,
    "FirstRecord" timestamp, "LastRecord" timestamp)
LANGUAGE sql STABLE AS $$
    WITH d AS (SELECT fn_business_day_start($1) AS s, fn_business_day_start($1) + interval '1 day' AS e),
    r AS (
        SELECT 1 AS n, 'Checks'::varchar AS name, count(*) AS c, min(checkopendate) AS f, max(checkopendate) AS l
        FROM checks, d WHERE checkopendate >= d.s AND checkopendate < d.e
        UNION ALL SELECT 2, 'Check Items', count(*), min(solddate), max(solddate)
        FROM check_items, d WHERE solddate >= d.s AND solddate < d.e
        UNION ALL SELECT 3, 'Comps', count(*), min(compdate), max(compdate)
        FROM comps, d WHERE compdate >= d.s AND compdate < d.e
        UNION ALL SELECT 4, 'Punches', count(*), min(eventtime), max(eventtime)
        FROM punches, d WHERE eventtime >= d.s AND eventtime < d.e
        UNION ALL SELECT 5, 'Scheduled Punches', count(*), min(eventtime), max(eventtime)
        FROM scheduled_punches, d WHERE eventtime >= d.s AND eventtime < d.e
        UNION ALL SELECT 6, 'Forecast Intervals', count(*), min(intervalstart), max(intervalstart)
        FROM forecast_intervals, d WHERE intervalstart >= d.s AND intervalstart < d.e
        UNION ALL SELECT 7, 'Tickets', count(*), min(senttime), max(senttime)
        FROM tickets, d WHERE senttime >= d.s AND senttime < d.e
        UNION ALL SELECT 8, 'Wait List', count(*), min(timeadded), max(timeadded)
        FROM wait_list, d WHERE timeadded >= d.s AND timeadded < d.e
        UNION ALL SELECT 9, 'Reservations', count(*), min(reservationtime), max(reservationtime)
        FROM reservations, d WHERE reservationtime >= d.s AND reservationtime < d.e
        UNION ALL SELECT 10, 'Survey Answers', count(*), min(answerdate), max(answerdate)
        FROM survey_answers, d WHERE answerdate >= d.s AND answerdate < d.e
        UNION ALL SELECT 11, 'Client Activity', count(*), min(activitytime), max(activitytime)
        FROM client_activity, d WHERE activitytime >= d.s AND activitytime < d.e)
    SELECT d.s, r.name, r.c::int, r.f, r.l
    FROM r, d
    ORDER BY r.n;
$$;
