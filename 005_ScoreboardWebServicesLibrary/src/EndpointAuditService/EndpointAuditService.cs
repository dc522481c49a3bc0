/*
 * Stores the activity reports of display clients in the database and returns the stored statuses
 * as objects. WriteEndpointActivity passes a report to the data layer and logs any failure, while
 * GetStatusList wraps each returned row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.Database;
using Scoreboard.DataObjects;

namespace Scoreboard.WebServices.Library.EndpointAuditService
{
    /// <summary>
    /// Records the activity of the display clients that AuditUtility sends, and lists it.
    /// </summary>
    public class EndpointAuditService : IEndpointAuditService
    {
        public void WriteEndpointActivity(EndpointActivity heartbeat)
        {
            try
            {
                DBSystemClientActivity.WriteClientActivity(heartbeat);
            }
            catch (Exception x)
            {
                // The exception is logged and swallowed, so a failed write never reaches the
                // caller.
                Global.AppLog.ErrorFormat("WriteEndpointActivity. {0}", x);
            }
        }

        public SystemClientActivityStatus[] GetStatusList()
        {
            List<SystemClientActivityStatus> result = new List<SystemClientActivityStatus>();
            // Unlike the write, failures here propagate, and an empty table gives an empty array.
            foreach (DataRow row in DBSystemClientActivity.GetClientActivityStatusList().Rows)
            {
                result.Add(new SystemClientActivityStatus(row));
            }
            return result.ToArray();
        }
    }
}
