using System;
using System.Data;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The latest activity recorded for one client, host, service and operation, built from a row
    /// of spGetClientActivityStatusList (columns Client, Host, Service, Operation, TimeStamp).
    /// </summary>
    [DataContract]
    public sealed class SystemClientActivityStatus
    {
        /// <summary>
        /// A NULL service or operation becomes null.
        /// </summary>
        public SystemClientActivityStatus(DataRow row)
        {
            Client = row["Client"] == DBNull.Value ? null : row["Client"].ToString();
            Host = row["Host"] == DBNull.Value ? null : row["Host"].ToString();
            Service = row["Service"] == DBNull.Value ? null : row["Service"].ToString();
            Operation = row["Operation"] == DBNull.Value ? null : row["Operation"].ToString();
            Timestamp = Convert.ToDateTime(row["TimeStamp"]);
        }

        [DataMember]
        public string Client { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public string Operation { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }
    }
}
