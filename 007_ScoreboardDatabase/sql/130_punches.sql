-- Time-clock procedures (DBEmployee) for the business day holding dtCalendar. PunchType: 1 In, 2 Out.
-- StoreNumber is the SiteNumber setting (type 12); a punch's JobName stays null when it has none.

-- Actual punches of the whole business day.
CREATE OR REPLACE FUNCTION spGetDailyEmployeePunches(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("StoreNumber" varchar, "EmployeeNumber" int, "EmployeeName" varchar, "JobNumber" int,
              "JobName" varchar, "PunchType" int, "EventTime" timestamp)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtStart timestamp := fn_business_day_start(dtCalendar);
BEGIN
    RETURN QUERY
    SELECT (SELECT s.value FROM settings s WHERE s.typeid = 12), p.employeenumber, e.employeename,
           p.jobnumber, p.jobname, p.punchtype, p.eventtime
      FROM punches p
      LEFT JOIN employees e ON e.employeenumber = p.employeenumber
     WHERE p.eventtime >= dtStart AND p.eventtime < dtStart + interval '1 day'
     ORDER BY p.employeenumber, p.eventtime;
END $$;

-- Actual punches of the business day up to dtCalendar.
CREATE OR REPLACE FUNCTION spGetEmployeePunches(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("StoreNumber" varchar, "EmployeeNumber" int, "EmployeeName" varchar, "JobNumber" int,
              "JobName" varchar, "PunchType" int, "EventTime" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT * FROM spGetDailyEmployeePunches(dtCalendar) p
     WHERE p."EventTime" <= dtCalendar
     ORDER BY p."EmployeeNumber", p."EventTime";
$$;

-- Scheduled punches of the whole business day.
CREATE OR REPLACE FUNCTION spGetEmployeeScheduledPunches(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("StoreNumber" varchar, "EmployeeNumber" int, "EmployeeName" varchar, "JobNumber" int,
              "JobName" varchar, "PunchType" int, "EventTime" timestamp)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtStart timestamp := fn_business_day_start(dtCalendar);
BEGIN
    RETURN QUERY
    SELECT (SELECT s.value FROM settings s WHERE s.typeid = 12), p.employeenumber, e.employeename,
           p.jobnumber, p.jobname, p.punchtype, p.eventtime
      FROM scheduled_punches p
      LEFT JOIN employees e ON e.employeenumber = p.employeenumber
     WHERE p.eventtime >= dtStart AND p.eventtime < dtStart + interval '1 day'
     ORDER BY p.employeenumber, p.eventtime;
END $$;
