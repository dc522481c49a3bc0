/*
 * Holds the switch and connection details for reporting client activity: an on/off flag, a host, a
 * port kept as text, an endpoint path and a send interval. Each value sits in a private field
 * behind a plain get/set property marked [DataMember], and nothing here checks or fills in
 * defaults.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Whether and how often client activity is sent to the endpoint audit service.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AliveStatusSettings
    {
        /// <summary>
        /// Defaults to false, so a new instance reports activity as off until Enabled is set.
        /// </summary>
        private bool _bEnabled;
        [DataMember]
        public bool Enabled
        {
            get { return _bEnabled; }
            set { _bEnabled = value; }
        }

        private string _strHostServer;
        [DataMember]
        public string HostServer
        {
            get { return _strHostServer; }
            set { _strHostServer = value; }
        }

        /// <summary>
        /// Kept as a string, so nothing here checks that it parses as a number or falls in the port
        /// range.
        /// </summary>
        private string _strHostServerPort;
        [DataMember]
        public string HostServerPort
        {
            get { return _strHostServerPort; }
            set { _strHostServerPort = value; }
        }

        private string _strServiceEndpoint;
        [DataMember]
        public string ServiceEndpoint
        {
            get { return _strServiceEndpoint; }
            set { _strServiceEndpoint = value; }
        }

        // minutes between sends
        private int _nUpdateFrequency;
        /// <summary>
        /// No lower bound applies, so zero or a negative number of minutes is stored as given.
        /// </summary>
        [DataMember]
        public int UpdateFrequency
        {
            get { return _nUpdateFrequency; }
            set { _nUpdateFrequency = value; }
        }
    }
}
