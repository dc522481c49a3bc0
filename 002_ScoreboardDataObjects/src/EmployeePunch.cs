/*
 * Serializable record of one time-clock punch: store, employee, job, punch type and event time.
 * Its IComparable implementation orders punches by time, with a fixed tie-break on punch type when
 * two punches share the same instant.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public class EmployeePunch : IComparable<EmployeePunch>
    {
        private string _strStoreNumber;
        [DataMember]
        public string StoreNumber
        {
            get { return _strStoreNumber; }
            set { _strStoreNumber = value; }
        }

        private int _nEmployeeNumber;
        [DataMember]
        public int EmployeeNumber
        {
            get { return _nEmployeeNumber; }
            set { _nEmployeeNumber = value; }
        }

        private string _strEmployeeName;
        [DataMember]
        public string EmployeeName
        {
            get { return _strEmployeeName; }
            set { _strEmployeeName = value; }
        }

        private int _nJobNumber;
        [DataMember]
        public int JobNumber
        {
            get { return _nJobNumber; }
            set { _nJobNumber = value; }
        }

        private string _strJobName;
        [DataMember]
        public string JobName
        {
            get { return _strJobName; }
            set { _strJobName = value; }
        }

        private PunchType _enumPunchType;
        [DataMember]
        public PunchType Type
        {
            get { return _enumPunchType; }
            set { _enumPunchType = value; }
        }

        private DateTime _dtEventTime;
        [DataMember]
        public DateTime EventTime
        {
            get { return _dtEventTime; }
            set { _dtEventTime = value; }
        }

        #region IComparable<EmployeePunch> Members

        /// <summary>
        /// Explicit implementation, so it is reached through IComparable&lt;EmployeePunch&gt;, as
        /// the default comparer used by List.Sort does, and not through a public CompareTo method.
        /// Earlier EventTime sorts first. At an identical time, the punch with the higher PunchType
        /// value sorts first: if two 09:00 punches have types with values 1 and 0, the one with 1
        /// comes first.
        /// </summary>
        int IComparable<EmployeePunch>.CompareTo(EmployeePunch other)
        {
            if (this.EventTime < other.EventTime)
                return -1;

            if (this.EventTime > other.EventTime)
                return 1;

            // same time; sort ins and outs
            if (this.Type > other.Type)
                return -1;

            if (this.Type < other.Type)
                return 1;

            // Same time and same type compare as equal, and because List.Sort is not stable, such
            // punches may end up in either order.
            return 0;
        }

        #endregion
    }
}
