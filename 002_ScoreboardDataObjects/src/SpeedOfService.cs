/*
 * Serializable per-station speed-of-service figures built on the abstract Ticket base: expected,
 * average and last-15 average ticket times, item counts and the station name. Both CompareTo
 * overloads share one ordering that puts the highest average ticket time first and settles ties by
 * station name, so sorting a list gives a slowest-first ranking.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public class SpeedOfService : Ticket, IComparable, IComparable<SpeedOfService>
    {
        private int _nExpectedTimeSeconds;
        [DataMember]
        public int ExpectedTicketTime
        {
            get { return _nExpectedTimeSeconds; }
            set { _nExpectedTimeSeconds = value; }
        }

        private int _nAveTicketTimeSeconds;
        [DataMember]
        public int AverageTicketTime
        {
            get { return _nAveTicketTimeSeconds; }
            set { _nAveTicketTimeSeconds = value; }
        }

        private int _nAveTicketTimeSecondsLast15;
        [DataMember]
        public int AverageTicketTimeLast15
        {
            get { return _nAveTicketTimeSecondsLast15; }
            set { _nAveTicketTimeSecondsLast15 = value; }
        }

        private int _nItemCount;
        [DataMember]
        public int ItemCount
        {
            get { return _nItemCount; }
            set { _nItemCount = value; }
        }

        private int _nStationItemCount;
        [DataMember]
        public int StationItemCount
        {
            get { return _nStationItemCount; }
            set { _nStationItemCount = value; }
        }

        private string _strStationName;
        [DataMember]
        public string StationName
        {
            get { return _strStationName; }
            set { _strStationName = value; }
        }

        public SpeedOfService()
            : base()
        { }

        /// <summary>
        /// Leaves ExpectedTicketTime and StationItemCount at 0. Ticket's protected parameterless
        /// constructor still runs implicitly.
        /// </summary>
        public SpeedOfService(string stationName, int avgTicketTime, int itemCount, int avgTicketTimeLast15)
        {
            StationName = stationName;
            AverageTicketTime = avgTicketTime;
            ItemCount = itemCount;
            AverageTicketTimeLast15 = avgTicketTimeLast15;
        }

        /// <summary>
        /// Chains to the four-argument constructor, then fills in the two remaining values.
        /// </summary>
        public SpeedOfService(string stationName, int avgTicketTime, int itemCount, int avgTicketTimeLast15, int expectedTime, int stationItemCount)
            : this(stationName, avgTicketTime, itemCount, avgTicketTimeLast15)
        {
            ExpectedTicketTime = expectedTime;
            StationItemCount = stationItemCount;
        }

        #region IComparable<SpeedOfService> Members

        /// <summary>
        /// Sorts in descending order of AverageTicketTime: 300 against 120 returns -1, so the
        /// 300-second station sorts first. Equal averages fall back to a case-insensitive
        /// StationName compare, and a null or non-SpeedOfService argument returns 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            // higher average ticket times are lower in the list
            SpeedOfService other = obj as SpeedOfService;

            if (other == null)
                return 1;

            if (this.AverageTicketTime > other.AverageTicketTime)
                return -1;

            if (this.AverageTicketTime < other.AverageTicketTime)
                return 1;

            return String.Compare(this.StationName, other.StationName, true); ;
        }

        /// <summary>
        /// The cast to object selects the other overload instead of recursing into this one, so
        /// both interfaces share one ordering.
        /// </summary>
        public int CompareTo(SpeedOfService other)
        {
            return this.CompareTo((object)other);
        }

        #endregion
    }
}
