/*
 * Pairs a timestamp with a double for chart series, as a serializable value type whose equality
 * compares both members.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// A chart value at a point in time. Two points are equal when both time and value are equal.
    /// </summary>
    [Serializable]
    [DataContract]
    public struct DataPoint
    {
        public DataPoint(DateTime pointTime, double value)
        {
            _dtPointTime = pointTime;
            _dValue = value;
        }

        private DateTime _dtPointTime;
        [DataMember]
        public DateTime PointTime
        {
            get { return _dtPointTime; }
            set { _dtPointTime = value; }
        }

        private double _dValue;
        [DataMember]
        public double Value
        {
            get { return _dValue; }
            set { _dValue = value; }
        }

        public override bool Equals(object obj)
        {
            // A boxed value of any other type, or null, returns false, and this check also guards
            // the unboxing cast below.
            if (!(obj is DataPoint))
                return false;

            DataPoint other = (DataPoint)obj;
            // DateTime == compares ticks only, so the DateTimeKind is ignored, and a NaN Value
            // never equals itself under ==.
            return this.PointTime == other.PointTime && this.Value == other.Value;
        }

        public override int GetHashCode()
        {
            // XOR of the two member hashes.
            return PointTime.GetHashCode() ^ Value.GetHashCode();
        }
    }
}
