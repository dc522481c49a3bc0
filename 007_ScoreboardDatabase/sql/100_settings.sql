-- Settings procedures (DBSystemSettings). The business day is fn_business_day_start's (200_tables_tiles.sql).

-- The settings rows (TypeID, Name, Value, SettingTypeID).
CREATE OR REPLACE FUNCTION spGetSystemSettings(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS TABLE("TypeID" int, "Name" varchar, "Value" varchar, "SettingTypeID" int)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT s.typeid, s.name, s.value, s.settingtypeid FROM settings s ORDER BY s.typeid;
END $$;

-- Sets the value of the setting TypeID; returns the number of rows written (0 for an unknown TypeID).
CREATE OR REPLACE FUNCTION spUpdateSystemSettings(TypeID int, Value text)
RETURNS int
LANGUAGE plpgsql AS $$
DECLARE
    nRows int;
BEGIN
    UPDATE settings SET value = spUpdateSystemSettings.Value WHERE settings.typeid = spUpdateSystemSettings.TypeID;
    GET DIAGNOSTICS nRows = ROW_COUNT;
    RETURN nRows;
END $$;

-- Start (date and time) of the business day holding dtCalendar.
CREATE OR REPLACE FUNCTION spGetBusinessStartTimeOfDay(dtCalendar timestamp DEFAULT localtimestamp)
RETURNS timestamp
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN fn_business_day_start(dtCalendar);
END $$;

-- Start of the business week holding dtCalendar: the start of the last business day on or before
-- dtCalendar's business day that falls on BusinessStartDayOfWeek (type 2; Monday when unset or unknown).
CREATE OR REPLACE FUNCTION spGetBusinessStartOfWeek(dtCalendar timestamp DEFAULT localtimestamp, OUT "dtStartWeek" timestamp)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtDayStart timestamp := fn_business_day_start(dtCalendar);
    nStartDay  int;
BEGIN
    SELECT array_position(ARRAY['sunday','monday','tuesday','wednesday','thursday','friday','saturday'],
                          lower(trim(value))) - 1
      INTO nStartDay FROM settings WHERE typeid = 2;
    nStartDay := COALESCE(nStartDay, 1);
    "dtStartWeek" := dtDayStart - ((extract(dow FROM dtDayStart)::int - nStartDay + 7) % 7) * interval '1 day';
END $$;

-- The alive-status settings (ID, Name, Description, Value).
CREATE OR REPLACE FUNCTION spGetAliveStatusSettings()
RETURNS TABLE("ID" int, "Name" varchar, "Description" varchar, "Value" varchar)
LANGUAGE plpgsql STABLE AS $$
BEGIN
    RETURN QUERY
    SELECT a.id, a.name, a.description, a.value FROM alive_status_settings a ORDER BY a.id;
END $$;
