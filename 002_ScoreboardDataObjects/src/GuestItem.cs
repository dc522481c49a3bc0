using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The guest measure counts guests by day part. A guest is not necessarily a check, so checks
    /// derive from it. Guest items sort by the time they were opened.
    /// </summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(CheckItem))]
    public class GuestItem : IComparable, IComparable<GuestItem>
    {
        // default no parameter constructor
        public GuestItem()
        { }

        /// <summary>
        /// Leaves DayPartNumber at zero.
        /// </summary>
        public GuestItem(int guestCount, DateTime checkOpenDate)
        {
            _nGuestCount = guestCount;
            _dtCheckOpenDate = checkOpenDate;
        }

        public GuestItem(int guestCount, DateTime checkOpenDate, int dayPartNumber)
            : this(guestCount, checkOpenDate)
        {
            _nDayPartNumber = dayPartNumber;
        }

        // guest count
        private int _nGuestCount;
        [DataMember]
        public int GuestCount
        {
            get { return _nGuestCount; }
            set { _nGuestCount = value; }
        }

        // date and time the guest check was registered by the system
        private DateTime _dtCheckOpenDate;
        [DataMember]
        public DateTime CheckOpenDate
        {
            get { return _dtCheckOpenDate; }
            set { _dtCheckOpenDate = value; }
        }

        // day part the guests are reported in
        private int _nDayPartNumber;
        [DataMember]
        public int DayPartNumber
        {
            get { return _nDayPartNumber; }
            set { _nDayPartNumber = value; }
        }

        #region IComparable<GuestItem> Members

        /// <summary>
        /// Earlier open times come first. A null or non-GuestItem argument sorts before this
        /// instance.
        /// </summary>
        public int CompareTo(object obj)
        {
            GuestItem other = obj as GuestItem;
            if (other == null)
                return 1;

            return this.CheckOpenDate.CompareTo(other.CheckOpenDate);
        }

        public int CompareTo(GuestItem other)
        {
            return this.CompareTo((object)other);
        }

        #endregion
    }
}
