-- Client activity audit (DBSystemClientActivity). The parameter TimeStamp is a keyword in
-- PostgreSQL, so it is declared quoted ("timestamp"), and a call names it quoted too.

-- Keeps one row per client, host, service and operation: updates its time, or adds the row.
-- Returns the number of rows written (1).
CREATE OR REPLACE FUNCTION spWriteClientActivity(Host varchar DEFAULT NULL, Client varchar DEFAULT NULL,
    Service varchar DEFAULT NULL, Operation varchar DEFAULT NULL, "timestamp" timestamp DEFAULT localtimestamp)
RETURNS int LANGUAGE plpgsql AS $$
DECLARE
    nRows int;
BEGIN
    UPDATE client_activity a SET activitytime = $5
    WHERE a.client IS NOT DISTINCT FROM $2 AND a.host IS NOT DISTINCT FROM $1
      AND a.service IS NOT DISTINCT FROM $3 AND a.operation IS NOT DISTINCT FROM $4;
    GET DIAGNOSTICS nRows = ROW_COUNT;
    IF nRows = 0 THEN
        INSERT INTO client_activity (client, host, service, operation, activitytime)
        VALUES ($2, $1, $3, $4, $5);
        nRows := 1;
    END IF;
    RETURN nRows;
END $$;

-- The latest activity of each client, host, service and operation (SystemClientActivityStatus).
CREATE OR REPLACE FUNCTION spGetClientActivityStatusList()
RETURNS TABLE ("Client" varchar, "Host" varchar, "Service" varchar, "Operation" varchar, "TimeStamp" timestamp)
LANGUAGE sql STABLE AS $$
    SELECT client, host, service, operation, max(activitytime)
    FROM client_activity
    GROUP BY client, host, service, operation
    ORDER BY client, host, service, operation;
$$;
