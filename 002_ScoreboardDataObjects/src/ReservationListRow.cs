/*
 * Holds one reservation line for display: a time already turned into text, arrival and seating
 * times, a variance as text, the party size and name, and a background colour. Each value is a
 * private field behind a plain get/set property marked [DataMember]. No values are checked or
 * derived here.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// One reservation as the board shows it; the reservation time is already formatted as text.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ReservationListRow
    {
        private string _strReservationTime;
        [DataMember]
        public string ReservationTime
        {
            get { return _strReservationTime; }
            set { _strReservationTime = value; }
        }

        /// <summary>
        /// Arrived and Seated are non-nullable, so a new row holds DateTime.MinValue in both until
        /// they are set.
        /// </summary>
        private DateTime _dtArrived;
        [DataMember]
        public DateTime Arrived
        {
            get { return _dtArrived; }
            set { _dtArrived = value; }
        }

        private DateTime _dtSeated;
        [DataMember]
        public DateTime Seated
        {
            get { return _dtSeated; }
            set { _dtSeated = value; }
        }

        /// <summary>
        /// Stored as text like ReservationTime, so it is not computed from Arrived or Seated here,
        /// and its sign and format come from whoever fills the row.
        /// </summary>
        private string _strVariance;
        [DataMember]
        public string Variance
        {
            get { return _strVariance; }
            set { _strVariance = value; }
        }

        private int _nPartySize;
        [DataMember]
        public int PartySize
        {
            get { return _nPartySize; }
            set { _nPartySize = value; }
        }

        private string _strPartyName;
        [DataMember]
        public string PartyName
        {
            get { return _strPartyName; }
            set { _strPartyName = value; }
        }

        /// <summary>
        /// Colour as a string, and its format is not checked here.
        /// </summary>
        private string _strDisplayBackColor;
        [DataMember]
        public string DisplayBackColor
        {
            get { return _strDisplayBackColor; }
            set { _strDisplayBackColor = value; }
        }
    }
}
