-- The display tiles (DBSite, DBQos, DBEmployee.GetEmployeePOSActivity). A day's figures cover the
-- business day holding dtCalendar (fn_business_day_start); dtCalendar defaults to now.

-- Tables with an open check, parties on the wait list and open stations.
CREATE OR REPLACE FUNCTION spGetDailyOpenTablesandPartiesWaiting(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("OpenTables" int, "PartiesWaiting" int, "OpenStations" int)
LANGUAGE sql STABLE AS $$
    WITH d AS (SELECT fn_business_day_start($1) AS s)
    SELECT
        (SELECT count(DISTINCT k.tablenumber)::int FROM checks k, d
         WHERE k.checkcloseddate IS NULL AND k.tablenumber IS NOT NULL
           AND k.checkopendate >= d.s AND k.checkopendate < d.s + interval '1 day'),
        (SELECT count(*)::int FROM wait_list w, d
         WHERE w.seatedtime IS NULL AND w.removedtime IS NULL
           AND w.timeadded >= d.s AND w.timeadded < d.s + interval '1 day'),
        (SELECT count(*)::int FROM stations WHERE isopen);
$$;

-- Open checks in the cost centers listed (comma separated) by the setting named nvchFilterSettingName.
CREATE OR REPLACE FUNCTION spGetOpenTicketsByCostCenter(nvchFilterSettingName varchar DEFAULT NULL)
RETURNS TABLE ("OpenOrdersByCostCenter" int)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::int
    FROM checks k
    WHERE k.checkcloseddate IS NULL
      AND k.costcenter::text IN (
        SELECT trim(c)
        FROM settings s, regexp_split_to_table(COALESCE(s.value, ''), ',') AS c
        WHERE s.name = $1);
$$;

-- Two rows: the forecast (the day's projections), then the actual (the day's checks; left out
-- when the day has no check yet). The actual labor columns stay 0: Site.GetSalesGrid fills them
-- from the labor worked.
CREATE OR REPLACE FUNCTION spGetSalesGrid(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("Sales" numeric, "SalesLH" numeric, "GuestCount" int, "GuestCountLH" numeric,
    "LaborProd" numeric, "LaborHours" numeric)
LANGUAGE sql STABLE AS $$
    WITH f AS (
        SELECT COALESCE(sum(projecteddailysales), 0) AS sales,
            COALESCE(sum(projecteddailyguestcount), 0)::int AS guests,
            COALESCE(sum(projecteddailylaborhours), 0) AS hours
        FROM daily_projections
        WHERE businessdate = fn_business_day_start($1)::date),
    a AS (
        SELECT count(*) AS checks, COALESCE(sum(totalsales), 0) AS sales,
            COALESCE(sum(guestcount), 0)::int AS guests
        FROM checks
        WHERE checkopendate >= fn_business_day_start($1)
          AND checkopendate < fn_business_day_start($1) + interval '1 day')
    SELECT r.sales, r.saleslh, r.guests, r.guestslh, r.prod, r.hours FROM (
        SELECT 0 AS n, f.sales,
            CASE WHEN f.sales <> 0 THEN round(f.hours / f.sales * 100, 2) ELSE 0 END AS saleslh,
            f.guests,
            CASE WHEN f.guests <> 0 THEN round(f.hours / f.guests * 100, 2) ELSE 0 END AS guestslh,
            CASE WHEN f.hours <> 0 THEN round(f.sales / f.hours, 2) ELSE 0 END AS prod,
            f.hours
        FROM f
        UNION ALL
        SELECT 1, a.sales, 0, a.guests, 0, 0, 0
        FROM a WHERE a.checks > 0) r
    ORDER BY r.n;
$$;

-- The day's comps by type, with their share of the day's sales in percent.
CREATE OR REPLACE FUNCTION spGetCompActivity(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("CompType" varchar, "TotalDiscount" numeric, "PercentTotalSales" numeric)
LANGUAGE sql STABLE AS $$
    WITH d AS (SELECT fn_business_day_start($1) AS s),
    t AS (
        SELECT COALESCE(sum(k.totalsales), 0) AS sales FROM checks k, d
        WHERE k.checkopendate >= d.s AND k.checkopendate < d.s + interval '1 day')
    SELECT c.comptype, sum(c.amount),
        CASE WHEN t.sales <> 0 THEN round(sum(c.amount) / t.sales * 100, 2) ELSE 0 END
    FROM comps c, d, t
    WHERE c.compdate >= d.s AND c.compdate < d.s + interval '1 day'
    GROUP BY c.comptype, t.sales
    ORDER BY 2 DESC, 1;
$$;

-- Averages of the guest survey answers; always one row (nulls when there are none).
CREATE OR REPLACE FUNCTION spGetTUAU()
RETURNS TABLE ("Facility" numeric, "Food" numeric, "Service" numeric, "Total" numeric)
LANGUAGE sql STABLE AS $$
    SELECT round(avg(facility), 1), round(avg(food), 1), round(avg(service), 1),
        round(avg((facility + food + service) / 3), 1)
    FROM survey_answers;
$$;

-- Parties waiting (minutes waited up to dtCalendar). TimeToQuote is when the quoted wait ends (null
-- until quoted); colour: unquoted yellow, past the quote red, within 5 minutes of it yellow, else white.
CREATE OR REPLACE FUNCTION spGetWaitList(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("TimeAddedToWaitList" timestamp, "Quote" int, "ActualTime" int, "Variance" int,
    "PartySize" int, "PartyName" varchar, "TimeToQuote" timestamp, "DisplayBackColor" varchar)
LANGUAGE sql STABLE AS $$
    SELECT w.timeadded, w.quoteminutes, m.waited, m.waited - w.quoteminutes,
        w.partysize, w.partyname,
        w.timeadded + w.quoteminutes * interval '1 minute',
        (CASE WHEN w.quoteminutes IS NULL THEN '#FFFF00'
              WHEN m.waited > w.quoteminutes THEN '#FF0000'
              WHEN m.waited >= w.quoteminutes - 5 THEN '#FFFF00'
              ELSE '#FFFFFF' END)::varchar
    FROM wait_list w
    CROSS JOIN LATERAL (SELECT GREATEST(floor(extract(epoch FROM $1 - w.timeadded) / 60), 0)::int AS waited) m
    WHERE w.seatedtime IS NULL AND w.removedtime IS NULL
      AND w.timeadded >= fn_business_day_start($1)
      AND w.timeadded < fn_business_day_start($1) + interval '1 day'
    ORDER BY w.timeadded;
$$;

-- The day's reservations (not cancelled). MinutesToReservation is negative once past due; Variance
-- is the minutes from the reservation time to seating. Colour: seated grey, arrived green, past due
-- red, due within 15 minutes yellow, else white.
CREATE OR REPLACE FUNCTION spGetReservationList(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("ReservationTime" timestamp, "MinutesToReservation" int, "ArrivalTime" timestamp,
    "SeatedTime" timestamp, "Variance" int, "PartySize" int, "PartyName" varchar, "DisplayBackColor" varchar)
LANGUAGE sql STABLE AS $$
    SELECT r.reservationtime, m.minutes, r.arrivaltime, r.seatedtime,
        floor(extract(epoch FROM r.seatedtime - r.reservationtime) / 60)::int,
        r.partysize, r.partyname,
        (CASE WHEN r.seatedtime IS NOT NULL THEN '#C0C0C0'
              WHEN r.arrivaltime IS NOT NULL THEN '#00FF00'
              WHEN m.minutes < 0 THEN '#FF0000'
              WHEN m.minutes <= 15 THEN '#FFFF00'
              ELSE '#FFFFFF' END)::varchar
    FROM reservations r
    CROSS JOIN LATERAL (SELECT floor(extract(epoch FROM r.reservationtime - $1) / 60)::int AS minutes) m
    WHERE NOT r.cancelled
      AND r.reservationtime >= fn_business_day_start($1)
      AND r.reservationtime < fn_business_day_start($1) + interval '1 day'
    ORDER BY r.reservationtime, r.partyname;
$$;

-- Counts of the day's collected data.
CREATE OR REPLACE FUNCTION spGetAuditGrid(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("AuditTitle" varchar, "AuditValue" int)
LANGUAGE sql STABLE AS $$
    WITH d AS (SELECT fn_business_day_start($1) AS s, fn_business_day_start($1) + interval '1 day' AS e)
    SELECT 'Checks'::varchar, (SELECT count(*)::int FROM checks, d WHERE checkopendate >= d.s AND checkopendate < d.e)
    UNION ALL SELECT 'Open Checks', (SELECT count(*)::int FROM checks, d WHERE checkopendate >= d.s AND checkopendate < d.e AND checkcloseddate IS NULL)
    UNION ALL SELECT 'Guests', (SELECT COALESCE(sum(guestcount), 0)::int FROM checks, d WHERE checkopendate >= d.s AND checkopendate < d.e)
    UNION ALL SELECT 'Check Items', (SELECT count(*)::int FROM check_items, d WHERE solddate >= d.s AND solddate < d.e)
    UNION ALL SELECT 'Comps', (SELECT count(*)::int FROM comps, d WHERE compdate >= d.s AND compdate < d.e)
    UNION ALL SELECT 'Punches', (SELECT count(*)::int FROM punches, d WHERE eventtime >= d.s AND eventtime < d.e)
    UNION ALL SELECT 'Tickets', (SELECT count(*)::int FROM tickets, d WHERE senttime >= d.s AND senttime < d.e)
    UNION ALL SELECT 'Wait List', (SELECT count(*)::int FROM wait_list, d WHERE timeadded >= d.s AND timeadded < d.e)
    UNION ALL SELECT 'Reservations', (SELECT count(*)::int FROM reservations, d WHERE reservationtime >= d.s AND reservationtime < d.e)
    UNION ALL SELECT 'Survey Answers', (SELECT count(*)::int FROM survey_answers, d WHERE answerdate >= d.s AND answerdate < d.e);
$$;

-- Per station, over the day's tickets (times in seconds): the average ticket time of the bumped
-- tickets, the ticket count, the average of those bumped in the 15 minutes up to dtCalendar, the
-- station's expected cook time and the items on its open tickets.
CREATE OR REPLACE FUNCTION spGetDailyTicketTimes(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("StationName" varchar, "TicketTimeAvg" int, "TotalCount" int, "Last15Min" int,
    "ExpectedCookTime" int, "ItemCount" int)
LANGUAGE sql STABLE AS $$
    SELECT s.stationname,
        COALESCE(round(avg(extract(epoch FROM t.bumptime - t.senttime))), 0)::int,
        count(t.ticketid)::int,
        COALESCE(round(avg(extract(epoch FROM t.bumptime - t.senttime))
            FILTER (WHERE t.bumptime > $1 - interval '15 minutes' AND t.bumptime <= $1)), 0)::int,
        s.expectedcooktime,
        COALESCE(sum(t.itemcount) FILTER (WHERE t.bumptime IS NULL), 0)::int
    FROM stations s
    LEFT JOIN tickets t ON t.stationid = s.stationid
        AND t.senttime >= fn_business_day_start($1)
        AND t.senttime < fn_business_day_start($1) + interval '1 day'
    GROUP BY s.stationid, s.stationname, s.expectedcooktime
    ORDER BY s.stationname;
$$;

-- Over the day's closed checks: their count and the average seconds of each step of service
-- (arrival to seating, to order, to cooked, to run, to payment authorised, to close) and in all.
CREATE OR REPLACE FUNCTION spGetDailyQualityFastMetrics(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("CheckCount" int, "Waited" int, "ToOrder" int, "ToCook" int, "ToRun" int,
    "ToCCAuth" int, "ToClose" int, "TotalTime" int)
LANGUAGE sql STABLE AS $$
    SELECT count(*)::int,
        round(avg(extract(epoch FROM k.checkopendate - m.arrivaltime)))::int,
        round(avg(extract(epoch FROM m.ordertime - k.checkopendate)))::int,
        round(avg(extract(epoch FROM m.cookedtime - m.ordertime)))::int,
        round(avg(extract(epoch FROM m.runtime - m.cookedtime)))::int,
        round(avg(extract(epoch FROM m.ccauthtime - m.runtime)))::int,
        round(avg(extract(epoch FROM k.checkcloseddate - m.ccauthtime)))::int,
        round(avg(extract(epoch FROM k.checkcloseddate - COALESCE(m.arrivaltime, k.checkopendate))))::int
    FROM checks k
    LEFT JOIN check_milestones m ON m.checkid = k.checkid
    WHERE k.checkcloseddate IS NOT NULL
      AND k.checkopendate >= fn_business_day_start($1)
      AND k.checkopendate < fn_business_day_start($1) + interval '1 day';
$$;

-- Each server's figures for the day's checks: tips per check, comps per guest, beverages and
-- extras per guest, item deletes (items sold with a negative quantity) and table turns (closed
-- checks at a table). TotalPoints ranks the servers in each figure (the best gets as many points
-- as there are servers; fewer comps and deletes are better) and adds the points up.
CREATE OR REPLACE FUNCTION spGetDailyPOSActivity(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("ServerNumber" int, "ServerName" varchar, "TipsPerCheck" real, "CompsPerGuest" real,
    "BevsPerGuest" real, "ExtrasPerGuest" real, "ItemDeletes" real, "TableTurnCount" real,
    "TotalPoints" real)
LANGUAGE sql STABLE AS $$
    WITH k AS (
        SELECT * FROM checks
        WHERE employeenumber IS NOT NULL
          AND checkopendate >= fn_business_day_start($1)
          AND checkopendate < fn_business_day_start($1) + interval '1 day'),
    f AS (
        SELECT k.employeenumber AS server,
            count(*) AS checks,
            sum(k.guestcount) AS guests,
            count(*) FILTER (WHERE k.tablenumber IS NOT NULL AND k.checkcloseddate IS NOT NULL) AS turns,
            sum((SELECT COALESCE(sum(tipamount), 0) FROM check_tips t WHERE t.checkid = k.checkid)) AS tips,
            sum((SELECT COALESCE(sum(amount), 0) FROM comps c WHERE c.checkid = k.checkid)) AS comps,
            sum((SELECT COALESCE(sum(i.quantity), 0) FROM check_items i JOIN pos_items p ON p.itemnumber = i.itemnumber
                 JOIN pos_major_groups g ON g.itemmajor = p.itemmajor
                 WHERE i.checkid = k.checkid AND g.isbeverage)) AS bevs,
            sum((SELECT COALESCE(sum(i.quantity), 0) FROM check_items i JOIN pos_items p ON p.itemnumber = i.itemnumber
                 JOIN pos_major_groups g ON g.itemmajor = p.itemmajor
                 WHERE i.checkid = k.checkid AND g.isextra)) AS extras,
            sum((SELECT count(*) FROM check_items i WHERE i.checkid = k.checkid AND i.quantity < 0)) AS deletes
        FROM k
        GROUP BY k.employeenumber),
    r AS (
        SELECT server, turns, deletes,
            tips / checks AS tpc,
            CASE WHEN guests > 0 THEN comps / guests ELSE 0 END AS cpg,
            CASE WHEN guests > 0 THEN bevs::numeric / guests ELSE 0 END AS bpg,
            CASE WHEN guests > 0 THEN extras::numeric / guests ELSE 0 END AS epg
        FROM f)
    SELECT r.server, COALESCE(e.employeename, '')::varchar,
        round(r.tpc, 2)::real, round(r.cpg, 2)::real, round(r.bpg, 2)::real, round(r.epg, 2)::real,
        r.deletes::real, r.turns::real,
        (rank() OVER (ORDER BY r.tpc) + rank() OVER (ORDER BY r.cpg DESC)
         + rank() OVER (ORDER BY r.bpg) + rank() OVER (ORDER BY r.epg)
         + rank() OVER (ORDER BY r.deletes DESC) + rank() OVER (ORDER BY r.turns))::real
    FROM r
    LEFT JOIN employees e ON e.employeenumber = r.server
    ORDER BY 9 DESC, 2;
$$;
