/*
 * Serializable record of one service call, made up of client, operation, service and host and
 * stamped with a time, plus an equality comparer over those four strings. The comparer ignores
 * Timestamp, so in a dictionary or Distinct it merges records for the same endpoint taken at
 * different times. CompareTo does include Timestamp: it orders records by time first, then by each
 * string in turn.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    public class EndpointActivityComparer : IEqualityComparer<EndpointActivity>
    {
        /// <summary>
        /// String == compares values ordinally and treats two nulls as equal, so records with the
        /// same four strings match whatever their timestamps.
        /// </summary>
        public bool Equals(EndpointActivity x, EndpointActivity y)
        {
            if (x.Client == y.Client && x.Operation == y.Operation && x.Service == y.Service && x.Host == y.Host)
                return true;

            return false;
        }

        public int GetHashCode(EndpointActivity obj)
        {
            if (obj == null)
                return 0;

            // Combines the same four fields Equals uses, with 17 as seed, 31 as multiplier and 0
            // for a null string, so records that Equals matches always hash alike.
            int hash = 17;
            hash = hash * 31 + (obj.Client == null ? 0 : obj.Client.GetHashCode());
            hash = hash * 31 + (obj.Operation == null ? 0 : obj.Operation.GetHashCode());
            hash = hash * 31 + (obj.Service == null ? 0 : obj.Service.GetHashCode());
            hash = hash * 31 + (obj.Host == null ? 0 : obj.Host.GetHashCode());
            return hash;
        }
    }

    [DataContract]
    public sealed class EndpointActivity : IComparable<EndpointActivity>
    {
        [DataMember]
        public DateTime Timestamp { get; set;}

        [DataMember]
        public string Client { get; set; }

        [DataMember]
        public string Operation { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public string Host { get; set; }

        #region IComparable<EndpointActivity> Members

        /// <summary>
        /// Orders by Timestamp, then Client, Operation, Service and Host, stopping at the first
        /// field that differs. String CompareTo here is culture-sensitive, unlike the ordinal !=
        /// used to find the differing field.
        /// </summary>
        public int CompareTo(EndpointActivity other)
        {
            if (other.Timestamp != this.Timestamp)
                return this.Timestamp.CompareTo(other.Timestamp);

            if (other.Client != this.Client)
                return this.Client.CompareTo(other.Client);

            if (other.Operation != this.Operation)
                return this.Operation.CompareTo(other.Operation);

            if (other.Service != this.Service)
                return this.Service.CompareTo(other.Service);

            if (other.Host != this.Host)
                return this.Host.CompareTo(other.Host);

            return 0;
        }

        #endregion
    }

}
