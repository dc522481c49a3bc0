-- Contests and their point-earning items (DBContests, DBEmployee.GetEmployeeContestResults).

-- Returns the ContestID of the new contest.
CREATE OR REPLACE FUNCTION spAddContest(Name varchar, Description varchar DEFAULT NULL,
    StartDate timestamp DEFAULT NULL, EndDate timestamp DEFAULT NULL,
    Active boolean DEFAULT false, Display boolean DEFAULT false)
RETURNS int LANGUAGE sql AS $$
    INSERT INTO contests (name, description, startdate, enddate, active, display)
    VALUES ($1, $2, $3, $4, $5, $6)
    RETURNING contestid;
$$;

-- Returns the number of contests updated (1, or 0 when there is no such contest).
CREATE OR REPLACE FUNCTION spUpdateContest(ContestID int, Name varchar, Description varchar DEFAULT NULL,
    StartDate timestamp DEFAULT NULL, EndDate timestamp DEFAULT NULL,
    Active boolean DEFAULT false, Display boolean DEFAULT false)
RETURNS int LANGUAGE sql AS $$
    WITH u AS (
        UPDATE contests SET name = $2, description = $3, startdate = $4, enddate = $5,
            active = $6, display = $7
        WHERE contestid = $1
        RETURNING 1)
    SELECT count(*)::int FROM u;
$$;

-- Deletes the contest and (by the foreign key's cascade) its items; returns the number of contests deleted.
CREATE OR REPLACE FUNCTION spDeleteContest(ContestID int)
RETURNS int LANGUAGE sql AS $$
    WITH d AS (DELETE FROM contests WHERE contestid = $1 RETURNING 1)
    SELECT count(*)::int FROM d;
$$;

-- Returns the number of items deleted (0 or more).
CREATE OR REPLACE FUNCTION spDeleteContestDetails(ContestID int)
RETURNS int LANGUAGE sql AS $$
    WITH d AS (DELETE FROM contest_items WHERE contestid = $1 RETURNING 1)
    SELECT count(*)::int FROM d;
$$;

-- Writes one item of a contest with its point value; returns 1.
CREATE OR REPLACE FUNCTION spUpdateContestDetails(ContestID int, ItemNumber int, PointValue int)
RETURNS int LANGUAGE sql AS $$
    INSERT INTO contest_items (contestid, itemnumber, pointvalue)
    VALUES ($1, $2, COALESCE($3, 1))
    ON CONFLICT (contestid, itemnumber) DO UPDATE SET pointvalue = EXCLUDED.pointvalue;
    SELECT 1;
$$;

CREATE OR REPLACE FUNCTION spGetContestList()
RETURNS TABLE ("ContestID" int, "Name" varchar, "Description" varchar, "StartDate" timestamp,
    "EndDate" timestamp, "Active" boolean, "Display" boolean)
LANGUAGE sql STABLE AS $$
    SELECT contestid, name, description, startdate, enddate, active, display
    FROM contests
    ORDER BY startdate DESC, contestid;
$$;

-- All contests, or the one of ContestId, one row per item (item columns null for a contest without items).
CREATE OR REPLACE FUNCTION spGetContestDetails(ContestId int DEFAULT NULL)
RETURNS TABLE ("ContestID" int, "Name" varchar, "Description" varchar, "StartDate" timestamp,
    "EndDate" timestamp, "Active" boolean, "Display" boolean,
    "ItemNumber" int, "ItemName" varchar, "ItemMajor" varchar, "ItemMinor" varchar, "PointValue" int)
LANGUAGE sql STABLE AS $$
    SELECT c.contestid, c.name, c.description, c.startdate, c.enddate, c.active, c.display,
        ci.itemnumber, p.itemname, p.itemmajor::varchar, p.itemminor::varchar, ci.pointvalue
    FROM contests c
    LEFT JOIN contest_items ci ON ci.contestid = c.contestid
    LEFT JOIN pos_items p ON p.itemnumber = ci.itemnumber
    WHERE $1 IS NULL OR c.contestid = $1
    ORDER BY c.startdate DESC, c.contestid, ci.itemnumber;
$$;

-- Active contests whose window (StartDate to EndDate) holds dtCalendar, the earliest first.
CREATE OR REPLACE FUNCTION spGetActiveContests(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("ContestID" int, "Name" varchar, "Description" varchar, "StartDate" timestamp,
    "EndDate" timestamp, "Active" boolean, "Display" boolean)
LANGUAGE sql STABLE AS $$
    SELECT contestid, name, description, startdate, enddate, active, display
    FROM contests
    WHERE active AND startdate <= $1 AND enddate >= $1
    ORDER BY startdate, contestid;
$$;

CREATE OR REPLACE FUNCTION spGetPOSItems()
RETURNS TABLE ("ItemNumber" int, "ItemName" varchar, "ItemMajor" varchar, "ItemMinor" varchar)
LANGUAGE sql STABLE AS $$
    SELECT itemnumber, itemname, itemmajor::varchar, itemminor::varchar
    FROM pos_items
    ORDER BY itemnumber;
$$;

-- For each contest active at dtCalendar, each server's points: the quantity of each contest item
-- sold on the server's checks inside the contest's window times the item's point value.
CREATE OR REPLACE FUNCTION spGetEmployeeContestResults(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE ("ContestID" int, "Name" varchar, "Description" varchar, "StartDate" timestamp,
    "EndDate" timestamp, "Active" boolean, "Display" boolean,
    "ServerNumber" int, "ServerName" varchar, "Points" int)
LANGUAGE sql STABLE AS $$
    SELECT a."ContestID", a."Name", a."Description", a."StartDate", a."EndDate", a."Active", a."Display",
        k.employeenumber, COALESCE(e.employeename, '')::varchar,
        sum(i.quantity * ci.pointvalue)::int
    FROM spGetActiveContests($1) a
    JOIN contest_items ci ON ci.contestid = a."ContestID"
    JOIN check_items i ON i.itemnumber = ci.itemnumber
        AND i.solddate >= a."StartDate" AND i.solddate <= a."EndDate"
    JOIN checks k ON k.checkid = i.checkid AND k.employeenumber IS NOT NULL
    LEFT JOIN employees e ON e.employeenumber = k.employeenumber
    GROUP BY a."ContestID", a."Name", a."Description", a."StartDate", a."EndDate", a."Active", a."Display",
        k.employeenumber, e.employeename
    ORDER BY a."StartDate", a."ContestID", 10 DESC, 9;
$$;
