using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration of the different types of customizable 
    /// options for the Passport settings page.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum SettingUIType
    {
        /// <summary>
        /// All text elements are allowed to be entered
        /// </summary>
        [EnumMember]
        String = 1,

        /// <summary>
        /// Only numeric characters are allowed to be entered
        /// </summary>
        [EnumMember]
        Integer = 2,

        /// <summary>
        /// Only "true" or "false" values are accepted
        /// </summary>
        [EnumMember]
        Boolean = 3,

        /// <summary>
        /// The value entered specifies the manner in which to display
        /// warning lights and status indicators
        /// </summary>
        [EnumMember]
        Color = 4,

        /// <summary>
        /// The value entered specifies a day of the week by name or number
        /// </summary>
        [EnumMember]
        DaysOfWeek = 5,

        /// <summary>
        /// The value entered specifies a time in hours and minutes within a day (e.g. 8:30)
        /// </summary>
        [EnumMember]
        HoursAndMinutesDay = 6,

        /// <summary>
        /// The value entered specifies time in hours and minutes within a week (e.g. 40:00)
        /// </summary>
        [EnumMember]
        HoursAndMinutesWeek = 7,
    }
}
