using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration of the various types of settings available to the scoreboard.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum SettingType
    {
        /// <summary>
        /// Undefined settings.
        /// </summary>
        [EnumMember]
        Undefined = 0,

        //
        // Site settings ranging from 1-19
        //

        /// <summary>
        /// The site's start time, e.g. 5:00 AM (inspired by OPERA)
        /// </summary>
        [EnumMember]
        BusinessStartTime = 1,

        /// <summary>
        /// The day the business periods starts (e.g. Monday through Sunday in OPERA)
        /// </summary>
        [EnumMember]
        BusinessStartDayOfWeek = 2,

        /// <summary>
        /// How fast the items on the scoreboard cycle, e.g. 2000 (in milliseconds)
        /// </summary>
        [EnumMember]
        ScoreboardRecycleTime = 3,

        /// <summary>
        /// The time of day the scoreboard reloads, e.g. 4:00 AM
        /// </summary>
        [EnumMember]
        ScoreboardResetTime = 4,

        /// <summary>
        /// The name of the site or the group of sites the scoreboard is running in
        /// </summary>
        [EnumMember]
        SiteName = 10,

        /// <summary>
        /// The site or group ID
        /// </summary>
        [EnumMember]
        SiteID = 11,

        /// <summary>
        /// For Passport, the site number
        /// </summary>
        [EnumMember]
        SiteNumber = 12,

        //
        // Settings for Sales Area Displays (20-40)
        //

        /// <summary>
        /// The number of minutes between data points, e.g. 15, 30 (in minutes)
        /// </summary>
        [EnumMember]
        IntradayDisplayInterval = 20,

        /// <summary>
        /// The beginning time of the day to display in the chart, e.g. 5:00 AM (in DTO format, 0001-01-01T05:00:00.0000000)
        /// </summary>
        [EnumMember]
        GraphStartTime = 21,

        /// <summary>
        /// The ending time of the day to display in the chart, e.g. 2:00 AM (in DTO format, 0001-01-01T02:00:00.0000000)
        /// </summary>
        [EnumMember]
        GraphEndTime = 22,

        /// <summary>
        /// The interval of time to increment the X-Axis, typically the same as the display interval 
        /// </summary>
        [EnumMember]
        GraphInterval = 23,

        //
        // Settings for Time Clock Displays (50-99)
        //

        [EnumMember]
        MissingJobTitle = 50,

        /// <summary>
        /// Used to filter punches from a list.
        /// </summary>
        [EnumMember]
        FilterPunchOuts = 60,

        //
        // Settings for Week Overview Displays  (100-133)
        //

        /// <summary>
        /// Used to set the Projected Daily Sales in the Week Overview display 
        /// </summary>
        [EnumMember]
        ProjectedDailySales = 100,

        /// <summary>
        /// Used to set the Projected Daily Guest Counts in the Week Overview display 
        /// </summary>
        [EnumMember]
        ProjectedDailyGuestCount = 101,

        /// <summary>
        /// Used to set the Projected Daily Labor / $100 in the Week Overview display 
        /// </summary>
        [EnumMember]
        ProjectedDailyLabor100 = 102,

        //
        // Settings for People Displays for Warning values
        //

        /// <summary>
        /// Allows to set the warning color for Break List displays 
        /// </summary>
        [EnumMember]
        BreakListWarningColor = 300,

        /// <summary>
        /// Allows to set the warning value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        BreakListWarningTime = 301,

        /// <summary>
        /// Allows to set the error color for Break List displays
        /// </summary>
        [EnumMember]
        BreakListErrorColor = 302,

        /// <summary>
        /// Allows to set the error value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        BreakListErrorTime = 303,

        /// <summary>
        /// Allows to set the employee filter for Break List displays
        /// </summary>
        [EnumMember]
        BreakListFilter = 304,

        /// <summary>
        /// Allows to set the title display for Break List displays
        /// </summary>
        [EnumMember]
        BreakListDisplayTitle = 305,
        
        /// <summary>
        /// Allows to set the warning color for Daily Hours Over List displays 
        /// </summary>
        [EnumMember]
        DailyHoursListWarningColor = 400,

        /// <summary>
        /// Allows to set the warning value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        DailyHoursListWarningTime = 401,

        /// <summary>
        /// Allows to set the error color for Daily Hours Over List displays 
        /// </summary>
        [EnumMember]
        DailyHoursListErrorColor = 402,

        /// <summary>
        /// Allows to set the error value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        DailyHoursListErrorTime = 403,

        /// <summary>
        /// Allows to set the display warning exceptions for Daily Hours Over List displays 
        /// </summary>
        [EnumMember]
        DailyHoursListFilter = 404,

        /// <summary>
        /// Allows to set the title display for Daily Hours Over List displays
        /// </summary>
        [EnumMember]
        DailyHoursListDisplayTitle = 405,

        /// <summary>
        /// Allows to set the warning color for Weekly Hours Over List displays 
        /// </summary>
        [EnumMember]
        WeeklyHoursListWarningColor = 500,

        /// <summary>
        /// Allows to set the warning value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        WeeklyHoursListWarningTime = 501,

        /// <summary>
        /// Allows to set the error color for Weekly Hours Over List displays 
        /// </summary>
        [EnumMember]
        WeeklyHoursListErrorColor = 502,

        /// <summary>
        /// Allows to set the error value in minutes, hours and minutes, or hours and minutes of the week
        /// </summary>
        [EnumMember]
        WeeklyHoursListErrorTime = 503,

        /// <summary>
        /// Allows to set the title display for Weekly Hours Over List displays
        /// </summary>
        [EnumMember]
        WeeklyHoursListDisplayTitle = 504,

        //
        // Check Display Settings (600-620)
        //

        /// <summary>
        /// Specify the item numbers in Passport you want to NOT be taxable (separated by a space)
        /// </summary>
        [EnumMember]
        CheckSalesExcludeNonTaxableItemNumbers = 600,

        //
        // Settings for Speed of Service Displays (650-671)
        //
        
        /// <summary>
        /// Allows to filter displayed tickets to those come from one of chosen cost centers 
        /// </summary>
        [EnumMember]
        FilterTakeOutOrdersByCostCenter = 650
    }
}
