/*
 * Holds the site name and number, the next reload time and the server clock for the board. Each
 * value is a private field behind a get/set property marked [DataMember].
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// What the board shows of its site, when it reloads, and the server's time.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SiteInformation
    {
        private string _strSiteName;
        [DataMember]
        public string SiteName
        {
            get { return _strSiteName; }
            set { _strSiteName = value; }
        }

        private string _strSiteNumber;
        [DataMember]
        public string SiteNumber
        {
            get { return _strSiteNumber; }
            set { _strSiteNumber = value; }
        }

        // next time the board reloads
        private DateTime _dtScoreboardResetTime;
        /// <summary>
        /// A plain DateTime, so its Kind is whatever the sender set and is not converted here.
        /// </summary>
        [DataMember]
        public DateTime ScoreboardResetTime
        {
            get { return _dtScoreboardResetTime; }
            set { _dtScoreboardResetTime = value; }
        }

        /// <summary>
        /// The field has a plain name, but the serialized member is CyvoFenLiveServerDateTime,
        /// because a [DataMember] without a Name takes the property name.
        /// </summary>
        private DateTime _dtServerDateTime;
        [DataMember]
        public DateTime CyvoFenLiveServerDateTime
        {
            get { return _dtServerDateTime; }
            set { _dtServerDateTime = value; }
        }
    }
}
