/*
 * Serializable description of one day part: its number, title, start time and end time, held as
 * plain values with no checks between them.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public class DayPart
    {
        /// <summary>
        /// Starts at Int32.MinValue rather than 0, so a DayPart whose number was never set, like
        /// the one Site's constructor creates, can be told apart from part 0.
        /// </summary>
        private int _nNumber = Int32.MinValue;
        [DataMember]
        public int Number
        {
            get { return _nNumber; }
            set { _nNumber = value; }
        }

        private string _strTitle;
        [DataMember]
        public string Title
        {
            get { return _strTitle; }
            set { _strTitle = value; }
        }

        private DateTime _dtStart;
        [DataMember]
        public DateTime StartTime
        {
            get { return _dtStart; }
            set { _dtStart = value; }
        }

        private DateTime _dtEnd;
        [DataMember]
        public DateTime EndTime
        {
            get { return _dtEnd; }
            set { _dtEnd = value; }
        }
    }
}
