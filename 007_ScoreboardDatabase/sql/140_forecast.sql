-- Weekly forecast procedures (DBForecast) over daily_projections. The forecast page saves a whole
-- day as day part 0.

-- One row per day and day part of the business week starting on dtStartBusinessWeek's date (the
-- business week's start day on or before it); a day without projections gives one zero row of day
-- part 0. Without a date (or with one before 1753, e.g. DateTime.MinValue), the current business week.
CREATE OR REPLACE FUNCTION spGetDailyForecastByWeek(dtStartBusinessWeek timestamp DEFAULT NULL)
RETURNS TABLE("BusinessDate" timestamp, "ProjectedDailySales" numeric, "ProjectedDailyGuestCount" int,
              "ProjectedDailyLaborHours" numeric, "DayPartNumber" int, "DayPartTitle" varchar)
LANGUAGE plpgsql STABLE AS $$
DECLARE
    dtWeek date;
BEGIN
    IF dtStartBusinessWeek IS NULL OR dtStartBusinessWeek < '1753-01-01' THEN
        dtWeek := (spGetBusinessStartOfWeek(localtimestamp))::date;
    ELSE
        -- The date names a business day, which holds the last second of that date.
        dtWeek := (spGetBusinessStartOfWeek(dtStartBusinessWeek::date + interval '1 day' - interval '1 second'))::date;
    END IF;

    RETURN QUERY
    SELECT d.day::timestamp,
           COALESCE(p.projecteddailysales, 0),
           COALESCE(p.projecteddailyguestcount, 0),
           COALESCE(p.projecteddailylaborhours, 0),
           COALESCE(p.daypartnumber, 0),
           COALESCE(dp.title, 'Daily')::varchar
      FROM generate_series(dtWeek, dtWeek + 6, interval '1 day') AS d(day)
      LEFT JOIN daily_projections p ON p.businessdate = d.day::date
      LEFT JOIN day_parts dp ON dp.daypartnumber = COALESCE(p.daypartnumber, 0)
     ORDER BY d.day, COALESCE(p.daypartnumber, 0);
END $$;

-- Saves the projections of a business day (day part 0); returns 1.
CREATE OR REPLACE FUNCTION spUpdateDailyProjections(BusinessDate timestamp, ProjectedSales numeric,
                                                    ProjectedGuests numeric, ProjectedDailyLaborHours numeric)
RETURNS int
LANGUAGE plpgsql AS $$
BEGIN
    INSERT INTO daily_projections (businessdate, daypartnumber, projecteddailysales,
                                   projecteddailyguestcount, projecteddailylaborhours)
    VALUES (spUpdateDailyProjections.BusinessDate::date, 0, spUpdateDailyProjections.ProjectedSales,
            round(spUpdateDailyProjections.ProjectedGuests)::int, spUpdateDailyProjections.ProjectedDailyLaborHours)
    ON CONFLICT ON CONSTRAINT daily_projections_pkey DO UPDATE
       SET projecteddailysales = EXCLUDED.projecteddailysales,
           projecteddailyguestcount = EXCLUDED.projecteddailyguestcount,
           projecteddailylaborhours = EXCLUDED.projecteddailylaborhours;
    RETURN 1;
END $$;
