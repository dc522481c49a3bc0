/*
 * Serializable snapshot of one site for display. It holds identity, business-week start settings,
 * graph and interval settings, and current and projected sales, guest counts and labor hours, both
 * overall and for the active day part, plus display properties. Nearly all members are plain
 * stored values, with no checks or derived figures between them. The constructor makes sure the
 * nested display and day-part objects exist, and SetBusinessStartDayOfWeek turns a day name into a
 * DayOfWeek value, falling back to Monday.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public class Site
    {
        private bool _bFilterDailyPunchOuts;
        [DataMember]
        public bool FilterDailyPunchOuts
        {
            get { return _bFilterDailyPunchOuts; }
            set { _bFilterDailyPunchOuts = value; }
        }

        private int _nOpenTables;
        [DataMember]
        public int OpenTables
        {
            get { return _nOpenTables; }
            set { _nOpenTables = value; }
        }

        private int _nOpenStations;
        [DataMember]
        public int OpenStations
        {
            get { return _nOpenStations; }
            set { _nOpenStations = value; }
        }

        private string _strMissingJobTitle;
        [DataMember]
        public string MissingJobTitle
        {
            get { return _strMissingJobTitle; }
            set { _strMissingJobTitle = value; }
        }

        private int _nWaitingParties;
        [DataMember]
        public int PartiesWaiting
        {
            get { return _nWaitingParties; }
            set { _nWaitingParties = value; }
        }

        //sitename
        private string _strSiteName;
        [DataMember]
        public string Name
        {
            get { return _strSiteName; }
            set { _strSiteName = value; }
        }

        //siteid
        private string _strSiteID;
        [DataMember]
        public string ID
        {
            get { return _strSiteID; }
            set { _strSiteID = value; }
        }

        //time of day that new CurrentBusiness period commences
        //only the TimeOfDay portion specified
        private DateTime _dtStartTimeOfDay;
        [DataMember]
        public DateTime BusinessStartTime
        {
            get { return _dtStartTimeOfDay; }
            set { _dtStartTimeOfDay = value; }
        }

        /// <summary>
        /// Defaults to DayOfWeek.Sunday, the enum's zero value, until set directly or through
        /// SetBusinessStartDayOfWeek, whose own fallback is Monday instead.
        /// </summary>
        private DayOfWeek _enumStartDayOfWeek;
        [DataMember]
        public DayOfWeek BusinessStartDayOfWeek
        {
            get { return _enumStartDayOfWeek; }
            set { _enumStartDayOfWeek = value; }
        }

        //current business start day and time
        private DateTime _dtBusinessStartDayTime;

        /// <summary>
        /// Stored as given. Nothing in this class derives it from BusinessStartTime and
        /// BusinessStartDayOfWeek, so the three agree only if the caller sets them to agree.
        /// </summary>
        [DataMember]
        public DateTime CurrentBusinessStartDayTime
        {
            get { return _dtBusinessStartDayTime; }
            set { _dtBusinessStartDayTime = value; }
        }

        //time of day that graph starts
        private DateTime _dtGraphStartTimeOfDay;
        [DataMember]
        public DateTime GraphStartTime
        {
            get { return _dtGraphStartTimeOfDay; }
            set { _dtGraphStartTimeOfDay = value; }
        }

        //time of day that graph ends
        private DateTime _dtGraphEndTimeOfDay;
        [DataMember]
        public DateTime GraphEndTime
        {
            get { return _dtGraphEndTimeOfDay; }
            set { _dtGraphEndTimeOfDay = value; }
        }

        //intraday interval
        private int _nIntradayInterval;
        [DataMember]
        public int IntradayDisplayInterval
        {
            get { return _nIntradayInterval; }
            set { _nIntradayInterval = value; }
        }

        //graph interval
        private int _nGraphInterval;
        [DataMember]
        public int GraphInterval
        {
            get { return _nGraphInterval; }
            set { _nGraphInterval = value; }
        }

        //site number
        private int _nSiteNumber;
        [DataMember]
        public int SiteNumber
        {
            get { return _nSiteNumber; }
            set { _nSiteNumber = value; }
        }

        //sales
        private Decimal _decSales;
        [DataMember]
        public Decimal Sales
        {
            get { return _decSales; }
            set { _decSales = value; }
        }

        //guest counts
        private int _nGuestCount;
        [DataMember]
        public int GuestCount
        {
            get { return _nGuestCount; }
            set { _nGuestCount = value; }
        }
        /// <summary>
        /// Each figure has a separate by-day-part field and none is computed from another. For
        /// example, GuestCountByDayPart can exceed GuestCount if it is set that way.
        /// </summary>
        private int _nGuestCountByDayPart;
        [DataMember]
        public int GuestCountByDayPart
        {
            get { return _nGuestCountByDayPart; }
            set { _nGuestCountByDayPart = value; }
        }
        private int _nGuestCountProjected;
        [DataMember]
        public int ProjectedGuestCount
        {
            get { return _nGuestCountProjected; }
            set { _nGuestCountProjected = value; }
        }
        private int _nGuestCountProjectedByDayPart;
        [DataMember]
        public int ProjectedGuestCountByDayPart
        {
            get { return _nGuestCountProjectedByDayPart; }
            set { _nGuestCountProjectedByDayPart = value; }
        }

        //sales
        private Decimal _decSalesByDayPart;
        [DataMember]
        public Decimal SalesByDayPart
        {
            get { return _decSalesByDayPart; }
            set { _decSalesByDayPart = value; }
        }
        private Decimal _decSalesProjected;
        [DataMember]
        public Decimal ProjectedSales
        {
            get { return _decSalesProjected; }
            set { _decSalesProjected = value; }
        }
        private Decimal _decSalesProjectedByDayPart;
        [DataMember]
        public Decimal ProjectedSalesByDayPart
        {
            get { return _decSalesProjectedByDayPart; }
            set { _decSalesProjectedByDayPart = value; }
        }

        //labor rates
        private Decimal _decLH100;
        /// <summary>
        /// Labor-hour rates are stored as already computed decimals; no rate is worked out here
        /// from Sales or GuestCount.
        /// </summary>
        [DataMember]
        public Decimal LaborHoursPer100
        {
            get { return _decLH100; }
            set { _decLH100 = value; }
        }
        private Decimal _decLH100Projected;
        [DataMember]
        public Decimal ProjectedLaborHoursPer100
        {
            get { return _decLH100Projected; }
            set { _decLH100Projected = value; }
        }
        private Decimal _decLH100ProjectedByDayPart;
        [DataMember]
        public Decimal ProjectedLaborHoursPer100ByDayPart
        {
            get { return _decLH100ProjectedByDayPart; }
            set { _decLH100ProjectedByDayPart = value; }
        }

        // format
        private Display _objDisplay;
        [DataMember]
        public Display DisplayProperties
        {
            get { return _objDisplay; }
            set { _objDisplay = value; }
        }

        private DayPart _objActiveDayPart;
        [DataMember]
        public DayPart ActiveDayPart
        {
            get { return _objActiveDayPart; }
            set { _objActiveDayPart = value; }
        }

        // constructors

        public Site()
        {
            // Creates both nested objects, so DisplayProperties and ActiveDayPart are non-null on
            // a newly constructed Site, and its ActiveDayPart carries Number Int32.MinValue. The
            // data contract serializer skips constructors, so on a deserialized Site these objects
            // are present only if the incoming data supplies them.
            DisplayProperties = new Display();
            ActiveDayPart = new DayPart();
        }

        /// <summary>
        /// Matches strDayOfWeek against each DayOfWeek enum name, ignoring case, so "saturday" or
        /// "SATURDAY" both give Saturday. An abbreviation such as "Sat", an empty string or null
        /// matches nothing and falls back to Monday.
        /// </summary>
        public void SetBusinessStartDayOfWeek(string strDayOfWeek)
        {
            // The enum names are distinct, so the order of these tests does not change the result.
            if (DayOfWeek.Friday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Friday;
            else if (DayOfWeek.Monday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Monday;
            else if (DayOfWeek.Saturday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Saturday;
            else if (DayOfWeek.Sunday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Sunday;
            else if (DayOfWeek.Thursday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Thursday;
            else if (DayOfWeek.Tuesday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Tuesday;
            else if (DayOfWeek.Wednesday.ToString().Equals(strDayOfWeek, StringComparison.OrdinalIgnoreCase))
                BusinessStartDayOfWeek = DayOfWeek.Wednesday;
            else
                BusinessStartDayOfWeek = DayOfWeek.Monday;
        }
    }
}
