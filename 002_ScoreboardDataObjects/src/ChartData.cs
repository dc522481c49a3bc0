using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The series of a chart: Data, DataType and DataColor run in parallel, one entry per series,
    /// with the axis maxima and the variances at the current time.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ChartData
    {
        private List<List<DataPoint>> _data;
        [DataMember]
        public List<List<DataPoint>> Data
        {
            get { return _data; }
            set { _data = value; }
        }

        private List<ChartDataType> _dataType;
        [DataMember]
        public List<ChartDataType> DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }

        private List<string> _dataColor;
        [DataMember]
        public List<string> DataColor
        {
            get { return _dataColor; }
            set { _dataColor = value; }
        }

        private int _nMaxGuestCount;
        [DataMember]
        public int MaxGuestCount
        {
            get { return _nMaxGuestCount; }
            set { _nMaxGuestCount = value; }
        }

        private int _nMaxLaborCount;
        [DataMember]
        public int MaxLaborCount
        {
            get { return _nMaxLaborCount; }
            set { _nMaxLaborCount = value; }
        }

        // actual minus forecast guests
        private int _nGuestCountVariance;
        [DataMember]
        public int GuestCountVariance
        {
            get { return _nGuestCountVariance; }
            set { _nGuestCountVariance = value; }
        }

        // percent of forecast labor hours saved
        private double _dLaborHoursVariance;
        [DataMember]
        public double LaborHoursVariance
        {
            get { return _dLaborHoursVariance; }
            set { _dLaborHoursVariance = value; }
        }
    }
}
