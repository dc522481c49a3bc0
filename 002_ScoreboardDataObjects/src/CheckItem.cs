using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// A check is a guest entry with a check number, a close time and per-day-part money totals.
    /// Money totals stay zero unless the nine-argument constructor or the setters fill them.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CheckItem : GuestItem
    {
        // default no parameter constructor
        public CheckItem()
            : base()
        { }

        /// <summary>
        /// Leaves the day part to whatever the base two-argument constructor sets, so the
        /// by-daypart aggregates match only if that value equals the report's day part.
        /// </summary>
        public CheckItem(int checkNumber, int guestCount, DateTime checkOpenDate, DateTime checkClosedDate)
            : base(guestCount, checkOpenDate)
        {
            _nCheckNumber = checkNumber;
            _dtCheckClosedDate = checkClosedDate;
        }

        public CheckItem(int checkNumber, int guestCount, DateTime checkOpenDate, DateTime checkClosedDate, int dayPartNumber)
            : base(guestCount, checkOpenDate, dayPartNumber)
        {
            _nCheckNumber = checkNumber;
            _dtCheckClosedDate = checkClosedDate;
        }

        /// <summary>
        /// Chains to the day-part constructor so the number, close time and day part are set before
        /// the money totals.
        /// </summary>
        public CheckItem(int checkNumber, int guestCount, DateTime checkOpenDate, DateTime checkClosedDate, int dayPartNumber, Decimal checkTotal, Decimal totalSales, Decimal totalTax, Decimal totalInclusiveTax)
            : this(checkNumber, guestCount, checkOpenDate, checkClosedDate, dayPartNumber)
        {
            _decCheckTotal = checkTotal;
            _decTotalSales = totalSales;
            _decTotalTax = totalTax;
            _decTotalInclusiveTax = totalInclusiveTax;
        }

        // check number
        private int _nCheckNumber;
        [DataMember]
        public int CheckNumber
        {
            get { return _nCheckNumber; }
            set { _nCheckNumber = value; }
        }

        // check datetime
        private DateTime _dtCheckClosedDate;
        [DataMember]
        public DateTime CheckClosedDate
        {
            get { return _dtCheckClosedDate; }
            set { _dtCheckClosedDate = value; }
        }

        // check total
        private Decimal _decCheckTotal;
        [DataMember()]
        public Decimal CheckTotal
        {
            get { return _decCheckTotal; }
            set { _decCheckTotal = value; }
        }

        // total sales
        private Decimal _decTotalSales;
        [DataMember()]
        public Decimal TotalSales
        {
            get { return _decTotalSales; }
            set { _decTotalSales = value; }
        }

        // total tax
        private Decimal _decTotalTax;
        [DataMember()]
        public Decimal TotalTax
        {
            get { return _decTotalTax; }
            set { _decTotalTax = value; }
        }

        // total inclusive tax
        private Decimal _decTotalInclusiveTax;
        [DataMember()]
        public Decimal TotalInclusiveTax
        {
            get { return _decTotalInclusiveTax; }
            set { _decTotalInclusiveTax = value; }
        }

        // server number
        private int _serverNumber;
        [DataMember]
        public int ServerNumber
        {
            get { return _serverNumber; }
            set { _serverNumber = value; }
        }
        // server name
        private string _serverName;
        [DataMember]
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }



        // guest count aggregation (between two dates)
        // guest count aggregates only if the check closed date is >= the lookup
        public int AggregateGuestCount(DateTime dtStart, DateTime dtEnd)
        {
            // A check that fails the tests below contributes zero, so callers can sum over every
            // check without filtering first.
            int nTotal = 0;

            // even if user enters a swapped date range, do not include
            // checks that closed too far in the past

            DateTime _dtEnd;
            // Only the later of the two dates is used. For example, passing 14:00 and 12:00 tests
            // against 14:00, just as 12:00 and 14:00 would, and the start date is otherwise
            // ignored.
            if (dtStart > dtEnd)
                _dtEnd = dtStart;
            else
                _dtEnd = dtEnd;

            // A check counts only if it opened before the end point and either was still open at
            // that point or has a close date earlier than its open date. For example, opened
            // 11:00, closed 13:00, end 12:00 counts; closed 11:30 does not.
            if (this.CheckOpenDate < _dtEnd)
                if (this.CheckClosedDate >= _dtEnd || this.CheckOpenDate > this.CheckClosedDate)
                    nTotal = this.GuestCount;

            return nTotal;
        }
        // check total (by daypart)
        // return zero if the checks are not in the report daypart
        public Decimal AggregateCheckTotal(int dayPartNumber)
        {
            // A check outside the requested day part gives zero, so summing across all checks
            // yields that day part's total alone.
            if (this.DayPartNumber != dayPartNumber)
                return 0;

            return this.CheckTotal;
        }

        // total sales (by daypart)
        // return zero if the checks are not in the report daypart
        public Decimal AggregateTotalSales(int dayPartNumber)
        {
            if (this.DayPartNumber != dayPartNumber)
                return 0;

            return this.TotalSales;
        }

        // total tax (by daypart)
        // return zero if the checks are not in the report daypart
        public Decimal AggregateTotalTax(int dayPartNumber)
        {
            if (this.DayPartNumber != dayPartNumber)
                return 0;

            return this.TotalTax;
        }

        // total inclusive tax (by daypart)
        // return zero if the checks are not in the report daypart
        public Decimal AggregateTotalInclusiveTax(int dayPartNumber)
        {
            if (this.DayPartNumber != dayPartNumber)
                return 0;

            return this.TotalInclusiveTax;
        }
    }
}
