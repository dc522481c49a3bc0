-- Shared tables of the Scoreboard database (PostgreSQL). Loaded before the functions.
-- The plainest schema that the stored procedures of 007 need; later files add their own tables.

CREATE TABLE IF NOT EXISTS settings (
    typeid        int PRIMARY KEY,          -- SettingType value
    name          varchar(100) NOT NULL,    -- SettingType name
    value         varchar(1000),
    settingtypeid int NOT NULL DEFAULT 0    -- SettingUIType value (editor of the admin grid)
);

CREATE TABLE IF NOT EXISTS day_parts (
    daypartnumber int PRIMARY KEY,
    title         varchar(50) NOT NULL,
    starttime     time NOT NULL,
    endtime       time NOT NULL
);

CREATE TABLE IF NOT EXISTS employees (
    employeenumber int PRIMARY KEY,
    employeename   varchar(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS pos_items (
    itemnumber int PRIMARY KEY,
    itemname   varchar(100) NOT NULL,
    itemmajor  int NOT NULL DEFAULT 0,      -- major group (see the BeverageMajorGroup setting)
    itemminor  int NOT NULL DEFAULT 0
);

-- A check is open while checkcloseddate is null.
CREATE TABLE IF NOT EXISTS checks (
    checkid           serial PRIMARY KEY,
    checknumber       int NOT NULL,
    employeenumber    int,                  -- the server
    tablenumber       int,
    costcenter        int NOT NULL DEFAULT 0,
    guestcount        int NOT NULL DEFAULT 0,
    checkopendate     timestamp NOT NULL,
    checkcloseddate   timestamp,
    daypartnumber     int NOT NULL DEFAULT 0,
    checktotal        numeric(12,2) NOT NULL DEFAULT 0,
    totalsales        numeric(12,2) NOT NULL DEFAULT 0,
    totaltax          numeric(12,2) NOT NULL DEFAULT 0,
    totalinclusivetax numeric(12,2) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS check_items (
    checkid    int NOT NULL REFERENCES checks(checkid) ON DELETE CASCADE,
    itemnumber int NOT NULL,
    quantity   int NOT NULL DEFAULT 1,
    price      numeric(12,2) NOT NULL DEFAULT 0,
    solddate   timestamp NOT NULL
);

-- punchtype: the PunchType value (1 In, 2 Out)
CREATE TABLE IF NOT EXISTS punches (
    employeenumber int NOT NULL,
    jobnumber      int NOT NULL DEFAULT 0,
    jobname        varchar(100),
    punchtype      int NOT NULL,
    eventtime      timestamp NOT NULL
);

CREATE TABLE IF NOT EXISTS scheduled_punches (
    employeenumber int NOT NULL,
    jobnumber      int NOT NULL DEFAULT 0,
    jobname        varchar(100),
    punchtype      int NOT NULL,
    eventtime      timestamp NOT NULL
);

-- Forecast guest counts per interval of a business day.
CREATE TABLE IF NOT EXISTS forecast_intervals (
    intervalstart timestamp NOT NULL,
    guestcount    int NOT NULL,
    daypartnumber int NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS daily_projections (
    businessdate             date NOT NULL,
    daypartnumber            int NOT NULL DEFAULT 0,
    projecteddailysales      numeric(12,2) NOT NULL DEFAULT 0,
    projecteddailyguestcount int NOT NULL DEFAULT 0,
    projecteddailylaborhours numeric(12,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (businessdate, daypartnumber)
);

-- Settings of the alive-status reports (Settings.GetAliveStatusSettings reads the name from the
-- 2nd column and the value from the 4th).
CREATE TABLE IF NOT EXISTS alive_status_settings (
    id          int PRIMARY KEY,
    name        varchar(100) NOT NULL,
    description varchar(200),
    value       varchar(1000)
);
