using System;
using System.Collections.Generic;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Business rules for the quality of service: ticket times per station and the day's
    /// quality/fast metric.
    /// </summary>
    public class Qos
    {
        public static List<SpeedOfService> GetStationSpeedOfService(DateTime dtCalendarDateTime)
        {
            return DBQos.GetStationTicketTimes(dtCalendarDateTime);
        }

        public static QualityFastMetric GetQualityFastMetric(DateTime dtCalendarDateTime)
        {
            return DBQos.GetQualityFastMetric(dtCalendarDateTime);
        }
    }
}
