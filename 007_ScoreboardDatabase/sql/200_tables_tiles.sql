-- Tables of the contests, the display tiles, the client activity audit and the data statistics
-- (PostgreSQL), and the business-day helper their functions share. Loaded after 010_tables.sql.

CREATE TABLE IF NOT EXISTS contests (
    contestid   serial PRIMARY KEY,
    name        varchar(100) NOT NULL,
    description varchar(500),
    startdate   timestamp NOT NULL,
    enddate     timestamp NOT NULL,
    active      boolean NOT NULL DEFAULT false,
    display     boolean NOT NULL DEFAULT false
);

-- The point-earning items of a contest.
CREATE TABLE IF NOT EXISTS contest_items (
    contestid  int NOT NULL REFERENCES contests(contestid) ON DELETE CASCADE,
    itemnumber int NOT NULL,
    pointvalue int NOT NULL DEFAULT 1,
    PRIMARY KEY (contestid, itemnumber)
);

-- Major groups of the POS items: which count as beverages and which as extras (server ranking).
CREATE TABLE IF NOT EXISTS pos_major_groups (
    itemmajor  int PRIMARY KEY,
    title      varchar(50) NOT NULL,
    isbeverage boolean NOT NULL DEFAULT false,
    isextra    boolean NOT NULL DEFAULT false
);

-- Comps (discounts) given on checks.
CREATE TABLE IF NOT EXISTS comps (
    compid   serial PRIMARY KEY,
    checkid  int REFERENCES checks(checkid) ON DELETE CASCADE,
    comptype varchar(50) NOT NULL,
    amount   numeric(12,2) NOT NULL DEFAULT 0,
    compdate timestamp NOT NULL
);

-- Tips paid on checks.
CREATE TABLE IF NOT EXISTS check_tips (
    checkid   int NOT NULL REFERENCES checks(checkid) ON DELETE CASCADE,
    tipamount numeric(12,2) NOT NULL DEFAULT 0
);

-- Times of a check's service steps (the check opens when the party is seated, closes at checkcloseddate).
CREATE TABLE IF NOT EXISTS check_milestones (
    checkid     int PRIMARY KEY REFERENCES checks(checkid) ON DELETE CASCADE,
    arrivaltime timestamp,                  -- party arrived (waited until the check opened)
    ordertime   timestamp,                  -- first order sent
    cookedtime  timestamp,                  -- food ready
    runtime     timestamp,                  -- food run to the table
    ccauthtime  timestamp                   -- payment authorised
);

-- Guest survey ("Tell us about us") answers, each score e.g. 1-5.
CREATE TABLE IF NOT EXISTS survey_answers (
    answerdate timestamp NOT NULL,
    facility   numeric(4,2),
    food       numeric(4,2),
    service    numeric(4,2)
);

-- A party is waiting while seatedtime and removedtime are null.
CREATE TABLE IF NOT EXISTS wait_list (
    waitlistid   serial PRIMARY KEY,
    partyname    varchar(100) NOT NULL,
    partysize    int NOT NULL DEFAULT 1,
    timeadded    timestamp NOT NULL,
    quoteminutes int,                       -- quoted wait, null until quoted
    seatedtime   timestamp,
    removedtime  timestamp
);

CREATE TABLE IF NOT EXISTS reservations (
    reservationid   serial PRIMARY KEY,
    partyname       varchar(100) NOT NULL,
    partysize       int NOT NULL DEFAULT 1,
    reservationtime timestamp NOT NULL,
    arrivaltime     timestamp,
    seatedtime      timestamp,
    cancelled       boolean NOT NULL DEFAULT false
);

-- Kitchen stations and their tickets (a ticket is open until bumped).
CREATE TABLE IF NOT EXISTS stations (
    stationid        int PRIMARY KEY,
    stationname      varchar(50) NOT NULL,
    expectedcooktime int NOT NULL DEFAULT 0,    -- seconds
    isopen           boolean NOT NULL DEFAULT true
);

CREATE TABLE IF NOT EXISTS tickets (
    ticketid  serial PRIMARY KEY,
    stationid int NOT NULL REFERENCES stations(stationid) ON DELETE CASCADE,
    checkid   int,
    itemcount int NOT NULL DEFAULT 1,
    senttime  timestamp NOT NULL,
    bumptime  timestamp
);

-- One row per client, host, service and operation, with the time of its last call.
CREATE TABLE IF NOT EXISTS client_activity (
    client       varchar(100) NOT NULL,
    host         varchar(100),
    service      varchar(200),
    operation    varchar(200),
    activitytime timestamp NOT NULL
);

-- Start of the business day holding dt: the BusinessStartTime setting (type 1) on dt's date, or on
-- the day before when dt's time of day is earlier (as utils.GetStartOfBusiness); midnight when unset.
CREATE OR REPLACE FUNCTION fn_business_day_start(dt timestamp) RETURNS timestamp
LANGUAGE plpgsql STABLE AS $$
DECLARE
    strValue varchar;
    tStart   time := '00:00';
BEGIN
    SELECT value INTO strValue FROM settings WHERE typeid = 1;
    BEGIN
        tStart := COALESCE(strValue::time, '00:00');
    EXCEPTION WHEN others THEN
        BEGIN
            tStart := strValue::timestamp::time;
        EXCEPTION WHEN others THEN
            tStart := '00:00';
        END;
    END;
    tStart := date_trunc('minute', tStart::interval)::time;
    IF date_trunc('minute', dt)::time < tStart THEN
        RETURN (dt::date - 1) + tStart;
    END IF;
    RETURN dt::date + tStart;
END $$;
