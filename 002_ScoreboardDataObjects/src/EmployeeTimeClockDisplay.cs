using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// One line of a labor alert list (break list, daily hours list) as the board shows it.
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeeTimeClockDisplay
    {
        private string _strEmployeeName;
        [DataMember]
        public string EmployeeName
        {
            get { return _strEmployeeName; }
            set { _strEmployeeName = value; }
        }

        // background color of the entry depending on the status
        private string _strDisplayBackColor;
        [DataMember]
        public string DisplayBackColor
        {
            get { return _strDisplayBackColor; }
            set { _strDisplayBackColor = value; }
        }

        // the time that the break should end
        private DateTime _dtExpectedBreakClockOutTime;
        [DataMember]
        public DateTime ExpectedBreakClockOutTime
        {
            get { return _dtExpectedBreakClockOutTime; }
            set { _dtExpectedBreakClockOutTime = value; }
        }

        // the time counted, as text
        private string _strTimeCounter;
        [DataMember]
        public string TimeCounter
        {
            get { return _strTimeCounter; }
            set { _strTimeCounter = value; }
        }
    }
}
