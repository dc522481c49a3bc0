using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Employee time clock information for tracking the schedule of an employee for display in an
    /// interface. Entries sort by employee name, ignoring case, then by employee number.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeTimeClock : IComparable, IComparable<EmployeeTimeClock>
    {
        // store number which the punches refer to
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

        // primary job code of the employee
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

        // date of all the punches recorded
        private DateTime _dtBusinessDate;
        [DataMember]
        public DateTime BusinessDate
        {
            get { return _dtBusinessDate; }
            set { _dtBusinessDate = value; }
        }

        // type of the latest punch
        private PunchType _enumLastPunchType;
        [DataMember]
        public PunchType LastPunchType
        {
            get { return _enumLastPunchType; }
            set { _enumLastPunchType = value; }
        }

        /// <summary>
        /// Accumulated time on the clock in seconds, breaks taken into account; the time since the
        /// last punch is not included.
        /// </summary>
        private int _nDailyClockInTimeSeconds;
        [DataMember]
        public int DailyClockInTimeSeconds
        {
            get { return _nDailyClockInTimeSeconds; }
            set { _nDailyClockInTimeSeconds = value; }
        }

        /// <summary>
        /// Accumulated time on break in seconds; a break still running since the last punch is
        /// not included.
        /// </summary>
        private int _nBreakElapsedTimeSeconds;
        [DataMember]
        public int BreakElapsedTimeSeconds
        {
            get { return _nBreakElapsedTimeSeconds; }
            set { _nBreakElapsedTimeSeconds = value; }
        }

        private List<EmployeePunch> _punches = new List<EmployeePunch>();
        [DataMember]
        public List<EmployeePunch> Punches
        {
            get { return _punches; }
            set { _punches = value; }
        }

        private List<EmployeeContest> _contests = new List<EmployeeContest>();
        [DataMember]
        public List<EmployeeContest> Contests
        {
            get { return _contests; }
            set { _contests = value; }
        }

        #region IComparable<EmployeeTimeClock> Members

        /// <summary>
        /// A null or non-EmployeeTimeClock argument sorts before this instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            EmployeeTimeClock other = obj as EmployeeTimeClock;
            if (other == null)
                return 1;

            int result = String.Compare(this.EmployeeName, other.EmployeeName, true);
            if (result != 0)
                return result;

            return this.EmployeeNumber.CompareTo(other.EmployeeNumber);
        }

        public int CompareTo(EmployeeTimeClock other)
        {
            return this.CompareTo((object)other);
        }

        #endregion
    }
}
