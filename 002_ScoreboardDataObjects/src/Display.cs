/*
 * Carries the titles for the break, daily and weekly lists as a serializable data contract, with
 * each property reading and writing its own backing field.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Represents the titles of the lists to display
    /// </summary>
    [DataContract]
    [Serializable]
    public class Display
    {
        private string _strBreakListTitle;
        private string _strDailyListTitle;
        private string _strWeeklyListTitle;

        /// <summary>
        /// Titles are stored as given, with no trimming or null check, so an unset title serializes
        /// as null.
        /// </summary>
        [DataMember]
        public string BreakListTitle
        {
            get { return _strBreakListTitle; }
            set { _strBreakListTitle = value; }
        }

        [DataMember]
        public string DailyListTitle
        {
            get { return _strDailyListTitle; }
            set { _strDailyListTitle = value; }
        }

        [DataMember]
        public string WeeklyListTitle
        {
            get { return _strWeeklyListTitle; }
            set { _strWeeklyListTitle = value; }
        }
    }
}
