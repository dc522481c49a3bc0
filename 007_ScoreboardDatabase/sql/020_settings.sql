-- Default settings (PostgreSQL): one row per SettingType value the code reads, named after the
-- enum member, with SettingTypeID the SettingUIType that picks the editor of the Settings page
-- (1 String, 2 Integer, 3 Boolean, 4 Color, 5 DaysOfWeek, 6 HoursAndMinutesDay, 7 HoursAndMinutesWeek).
-- Times are "hh:mm", colours "#RRGGBB", booleans "True"/"False", days English day names.
-- Rows already there keep their values.

INSERT INTO settings (typeid, name, value, settingtypeid) VALUES
    (1,   'BusinessStartTime',               '05:00',             6),
    (2,   'BusinessStartDayOfWeek',          'Monday',            5),
    (4,   'ScoreboardResetTime',             '04:00',             6),
    (10,  'SiteName',                        'Restaurant',        1),
    (11,  'SiteID',                          '1',                 1),
    (12,  'SiteNumber',                      '1',                 2),
    (20,  'IntradayDisplayInterval',         '15',                2),
    (21,  'GraphStartTime',                  '05:00',             6),
    (22,  'GraphEndTime',                    '02:00',             6),
    (23,  'GraphInterval',                   '15',                2),
    (50,  'MissingJobTitle',                 'No Job Title',      1),
    (60,  'FilterPunchOuts',                 'False',             3),
    (100, 'ProjectedDailySales',             '0',                 1),
    (101, 'ProjectedDailyGuestCount',        '0',                 2),
    (102, 'ProjectedDailyLabor100',          '0',                 1),
    (300, 'BreakListWarningColor',           '#FFFF00',           4),
    (301, 'BreakListWarningTime',            '04:00',             6),
    (302, 'BreakListErrorColor',             '#FF0000',           4),
    (303, 'BreakListErrorTime',              '06:00',             6),
    (304, 'BreakListFilter',                 '240',               2),
    (305, 'BreakListDisplayTitle',           'Meal Period Alert', 1),
    (400, 'DailyHoursListWarningColor',      '#FFFF00',           4),
    (401, 'DailyHoursListWarningTime',       '07:00',             6),
    (402, 'DailyHoursListErrorColor',        '#FF0000',           4),
    (403, 'DailyHoursListErrorTime',         '08:00',             6),
    (404, 'DailyHoursListFilter',            '420',               2),
    (405, 'DailyHoursListDisplayTitle',      'Daily OT Alert',    1),
    (500, 'WeeklyHoursListWarningColor',     '#FFFF00',           4),
    (501, 'WeeklyHoursListWarningTime',      '38:00',             7),
    (502, 'WeeklyHoursListErrorColor',       '#FF0000',           4),
    (503, 'WeeklyHoursListErrorTime',        '40:00',             7),
    (504, 'WeeklyHoursListDisplayTitle',     'Weekly OT Alert',   1),
    (650, 'FilterTakeOutOrdersByCostCenter', '',                  1)
ON CONFLICT DO NOTHING;

-- Alive-status reports, off until enabled.
INSERT INTO alive_status_settings (id, name, description, value) VALUES
    (1, 'AliveStatusEnabled',         'Send alive-status reports (True/False)',   'False'),
    (2, 'AliveStatusHostServer',      'Host of the endpoint audit service',       '127.0.0.1'),
    (3, 'AliveStatusHostServerPort',  'Port of the endpoint audit service',       '8080'),
    (4, 'AliveStatusServiceEndpoint', 'Endpoint of the endpoint audit service',   'EndpointAuditService.svc'),
    (5, 'AliveStatusUpdateFrequency', 'Minutes between reports',                  '1')
ON CONFLICT DO NOTHING;
