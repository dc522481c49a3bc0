using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Represents the current forecast for a business day for the restaurant site.
    /// </summary>
    [DataContract]
    [Serializable]
    public class DailyForecast : IComparable, IComparable<DailyForecast>
    {
        private DateTime _dtBusinessDate;
        private decimal _decTotalSales;
        private decimal _decTotalGuests;
        private decimal _decTotalLaborPer100;
        private int _intPartNumber;
        private string _strDayPartTitle;

        /// <summary>
        /// Gets/Sets the business date associated with the forecast data.
        /// </summary>
        [DataMember]

        public DateTime BusinessDate
        {
            get { return _dtBusinessDate; }
            set { _dtBusinessDate = value; }
        }

        /// <summary>
        /// Gets/Sets the projected sales for the business date.
        /// </summary>
        [DataMember]
        public decimal TotalSales
        {
            get { return _decTotalSales; }
            set { _decTotalSales = value; }
        }

        /// <summary>
        /// Gets/Sets the projected guest count for the business date.
        /// </summary>
        [DataMember]
        public decimal TotalGuestCount
        {
            get { return _decTotalGuests; }
            set { _decTotalGuests = value; }
        }

        /// <summary>
        /// Gets/Sets the labor projected per $100 dollars sold for the business date.
        /// </summary>
        [DataMember]
        public decimal TotalLabor100
        {
            get { return _decTotalLaborPer100; }
            set { _decTotalLaborPer100 = value; }
        }

        /// <summary>
        /// Gets/Sets the daypart number for the business date.
        /// </summary>
        [DataMember]
        public int DayPartNumber
        {
            get { return _intPartNumber; }
            set { _intPartNumber = value; }
        }

        /// <summary>
        /// Gets/Sets the title of the daypart for the business date.
        /// </summary>
        [DataMember]
        public string DayPartTitle
        {
            get { return _strDayPartTitle; }
            set { _strDayPartTitle = value; }
        }

        /// <summary>
        /// Explicit implementation so typed comparisons route through the same date-only ordering
        /// as the non-generic CompareTo.
        /// </summary>
        int IComparable<DailyForecast>.CompareTo(DailyForecast other)
        {
            return this.CompareTo(other);
        }

        /// <summary>
        /// Ordering uses only BusinessDate; two forecasts for the same date but different dayparts
        /// compare as equal, so sorting does not order dayparts within a day.
        /// </summary>
        public int CompareTo(object obj)
        {
            var other = obj as DailyForecast;
            // A null or non-DailyForecast argument sorts before this instance (returns 1) rather
            // than throwing.
            if (other == null)
            {
                return 1;
            }

            // DateTime comparison here includes the time of day, so two values on the same
            // calendar date with different times are not equal.
            if (this.BusinessDate < other.BusinessDate)
            {
                return -1;
            }

            if (this.BusinessDate > other.BusinessDate)
            {
                return 1;
            }

            return 0;
        }
    }
}
