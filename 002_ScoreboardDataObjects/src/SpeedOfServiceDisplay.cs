/*
 * Serializable struct holding one station's speed-of-service figures as ready-made strings for
 * display rather than as numbers.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public struct SpeedOfServiceDisplay
    {
        [DataMember]
        public string StationName;

        [DataMember]
        public string AverageTicketTimeLast15;

        [DataMember]
        public string AverageTicketTime;

        [DataMember]
        public string ExpectedTicketTime;

        /// <summary>
        /// The parameters share the field names, so the this. prefix is needed to assign the fields
        /// rather than the parameters themselves.
        /// </summary>
        public SpeedOfServiceDisplay(string StationName,
            string AverageTicketTimeLast15,
            string AverageTicketTime,
            string ExpectedTicketTime)
        {
            this.StationName = StationName;
            this.AverageTicketTimeLast15 = AverageTicketTimeLast15;
            this.AverageTicketTime = AverageTicketTime;
            this.ExpectedTicketTime = ExpectedTicketTime;

        }
    }
}
