/*
 * Reads speed-of-service data for one calendar date: ticket times for each station as a list, and
 * a single set of quality-fast timing totals. Each method gets a stored-procedure command from
 * DBBase, which holds its own new connection, fills a DataTable through an adapter, and maps the
 * rows to data objects. In finally it calls CommandCleanup and disposes the adapter and table.
 * GetStationTicketTimes drops the date parameter when given DateTime.MinValue, while
 * GetQualityFastMetric rejects that value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
    public class DBQos : DBBase
    {            
        public static List<SpeedOfService> GetStationTicketTimes(DateTime dtCalendarDateTime)
        {
            List<SpeedOfService> qosList = new List<SpeedOfService>();
            DataTable dt = new System.Data.DataTable();
            SqlCommand cmd = CreateSPCommand("spGetDailyTicketTimes");
            
            // DateTime.MinValue means no date was given, so the procedure is called without
            // @dtCalendar.
            if (dtCalendarDateTime > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
            }
           
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            try
            {
                // Fill opens the command's closed connection and closes it again, so no explicit
                // Open is needed here.
                da.Fill(dt);

                foreach (DataRow row in dt.Rows)
                {
                    // Columns are read by name, and Convert.ToInt32 accepts any numeric column
                    // type, not only int.
                    qosList.Add(new SpeedOfService(row["StationName"].ToString(), Convert.ToInt32(row["TicketTimeAvg"]), Convert.ToInt32(row["TotalCount"]), Convert.ToInt32(row["Last15Min"]), Convert.ToInt32(row["ExpectedCookTime"]), Convert.ToInt32(row["ItemCount"])));
                }

                // Shrinks the list's spare capacity to its count before the list is returned.
                qosList.TrimExcess();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
                da.Dispose();
                dt.Dispose();
            }

            return qosList;
        }

        public static QualityFastMetric GetQualityFastMetric(DateTime dtCalendarDateTime)
        {
            // The date is checked before any command or connection is created, so nothing needs
            // cleanup when this throws.
            if (dtCalendarDateTime == DateTime.MinValue)
            {
                throw new ArgumentException("Invalid date time range", "dtCalendarDateTime");
            }

            DataTable dt = new System.Data.DataTable();
            SqlCommand cmd = CreateSPCommand("spGetDailyQualityFastMetrics");
            cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            
            try
            {
                da.Fill(dt);

                QualityFastMetric metric = new QualityFastMetric();
                // If the procedure returns no rows, the metric is returned just as its constructor
                // left it.
                if (dt.Rows.Count > 0)
                {
                    DataRow row = dt.Rows[0];

                    // Each NULL column becomes 0. The direct (int) cast needs the column to come
                    // back as a SQL int.
                    metric.CheckCount = row["CheckCount"] != DBNull.Value ? (int)row["CheckCount"] : 0;
                    metric.Waited = row["Waited"] != DBNull.Value ? (int)row["Waited"] : 0;
                    metric.ToOrder = row["ToOrder"] != DBNull.Value ? (int)row["ToOrder"] : 0;
                    metric.ToCook = row["ToCook"] != DBNull.Value ? (int)row["ToCook"] : 0;
                    metric.ToRun = row["ToRun"] != DBNull.Value ? (int)row["ToRun"] : 0;
                    metric.ToCCAuth = row["ToCCAuth"] != DBNull.Value ? (int)row["ToCCAuth"] : 0;
                    metric.ToClose = row["ToClose"] != DBNull.Value ? (int)row["ToClose"] : 0;
                    metric.TotalTime = row["TotalTime"] != DBNull.Value ? (int)row["TotalTime"] : 0;

                }

                // Returning inside try still runs finally, which disposes the table only after the
                // metric's values are copied out.
                return metric;
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
                da.Dispose();
                dt.Dispose();
            }
        }
    }
}
