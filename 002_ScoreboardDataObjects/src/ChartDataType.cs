using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration to define the different types of business data for each intraday interval.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum ChartDataType
    {
        /// <summary>
        /// Expected guest counts
        /// </summary>
        [EnumMember]
        ForecastGuestCount,

        /// <summary>
        /// Forecasted employee shifts
        /// </summary>
        [EnumMember]
        EmployeeSchedule,

        /// <summary>
        /// Actual guest counts
        /// </summary>
        [EnumMember]
        ActualGuestCount,

        /// <summary>
        /// Actual Employee Shifts
        /// </summary>
        [EnumMember]
        ActualEmployeeSchedule,

        /// <summary>
        /// The current time
        /// </summary>
        [EnumMember]
        CurrentTime,
    }
}
