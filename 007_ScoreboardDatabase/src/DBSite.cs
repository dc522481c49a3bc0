/*
 * Wraps the site-level stored procedures that feed the scoreboard screens with tables of data.
 * Most methods hand off to DataTableFromCalendarDate or DataTableFromSproc in DBBase. Those
 * helpers send the date as an ISO string, leave it off for DateTime.MinValue, and name the table
 * "Return_" plus the procedure name. GetSiteSummary and GetOpenTicketsByCostCenter build their
 * commands directly and pass their values as typed parameters. Each method closes and disposes its
 * command's own connection after filling.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
    public class DBSite : DBBase
    {
        public static DataTable GetAuditGrid(DateTime dtCalendarDateTime)
        {
            // The returned table is named "Return_spGetAuditGrid".
            return DataTableFromCalendarDate("spGetAuditGrid", dtCalendarDateTime);
        }


        /// <summary>
        /// Get Summary for the site for a given date
        /// </summary>
        /// <param name="dtCalendarDate">Date for which guest count summary is to be generated</param>
        /// <returns>DataSet for the summary data for the sales day</returns>
        public static DataSet GetSiteSummary(DateTime dtCalendarDate)
        {
            DataSet ds = new DataSet();
            SqlCommand cmd = CreateSPCommand("spGetDailySiteSummary");

            // Unlike DataTableFromCalendarDate, this sends the date as a DateTime rather than an
            // ISO string. It is still left off for DateTime.MinValue.
            if (dtCalendarDate > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDate);
            }

            SqlDataAdapter da = new SqlDataAdapter(cmd);

            // Fill names the result sets of the procedure Table, Table1, Table2 and so on, in
            // order. These mappings rename them by position, so the first set becomes
            // TotalSalesGuests and the eighth becomes DailyProjections. The procedure must return
            // its sets in this order. A set past the eighth keeps its default name, such as
            // Table8.
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table", "TotalSalesGuests"));            
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table1", "SystemSettings"));
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table2", "BusinessDate"));
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table3", "OpenTables"));
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table4", "PartiesWaiting"));
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table5", "OpenStations"));            
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table6", "ActiveDayPart"));
            da.TableMappings.Add(new System.Data.Common.DataTableMapping("Table7", "DailyProjections"));

            try
            {
                // A single Fill call reads every result set into the DataSet and opens and closes
                // the connection itself.
                da.Fill(ds);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
                da.Dispose();
            }

            // The DataSet is not disposed here; the caller owns it.
            return ds;
        }

        /// <summary>
        /// Get Open Tables and Parties Waiting
        /// </summary>
        /// <param name="dtCalendarDateTime"></param>
        /// <returns></returns>
        public static DataTable GetOpenTablesPartiesWaiting(DateTime dtCalendarDateTime)
        {
            return DataTableFromCalendarDate("spGetDailyOpenTablesandPartiesWaiting", dtCalendarDateTime);
        }

        /// <summary>
        /// Get open tickets for a settings specified
        /// </summary>
        /// <param name="SettingName"></param>
        /// <returns></returns>
        public static DataTable GetOpenTicketsByCostCenter(string SettingName)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = CreateSPCommand("spGetOpenTicketsByCostCenter");
            // The setting name is passed through unchanged as the filter parameter.
            cmd.Parameters.AddWithValue("@nvchFilterSettingName", SettingName);
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            try
            {
                // The table is not given a name here, unlike the tables built by the base helpers.
                da.Fill(dt);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
                da.Dispose();
            }

            return dt;
        }

        public static DataTable GetSalesGrid(DateTime dtCalendarDateTime)
        {
            return DataTableFromCalendarDate("spGetSalesGrid", dtCalendarDateTime);
        }

        public static DataTable GetWaitList(DateTime dtCalendarDateTime)
        {
            return DataTableFromCalendarDate("spGetWaitList", dtCalendarDateTime);
        }

        public static DataTable GetReservationList(DateTime dtCalendarDateTime)
        {
            return DataTableFromCalendarDate("spGetReservationList", dtCalendarDateTime);
        }

        public static DataTable GetTUAU()
        {
            // A null parameter list means the command carries only @ReturnValue. The table is
            // named "Return_spGetTUAU".
            return DataTableFromSproc("spGetTUAU", null);
        }

        public static DataTable GetCompActivity(DateTime dtCalendarDateTime)
        {
            return DataTableFromCalendarDate("spGetCompActivity", dtCalendarDateTime);
        }
    }
}
