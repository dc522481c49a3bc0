using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration to define the different types of labor rules.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum LaborRuleType
    {
        /// <summary>
        /// No labor rule specified
        /// </summary>
        [EnumMember]
        None,


        /// <summary>
        /// The labor rule applies against each hourly employee
        /// </summary>
        [EnumMember]
        Hourly,

        /// <summary>
        /// The labor rule applies after a certain number
        /// of hours displayed in the header
        /// </summary>
        [EnumMember]
        Break,

        /// <summary>
        /// The labor rule applies when an employee has worked more
        /// than a certain number of hours in a day
        /// </summary>
        [EnumMember]
        Daily,

        /// <summary>
        /// The labor rule applies when an employee has worked more
        /// than a certain number of hours in a week
        /// </summary>
        [EnumMember]
        Weekly,
    }
}
