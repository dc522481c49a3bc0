/*
 * Reads system settings, labor settings, alive-status settings, data statistics and the start of
 * the business day and week. It also updates one labor setting and starts reprocessing of
 * collected data. The methods use three patterns: ExecuteScalar for one value, ExecuteNonQuery
 * followed by reading an output or return parameter, and adapter Fill for tables. Where a method
 * takes a date, DateTime.MinValue leaves @dtCalendar off the command. Both date lookups fall back
 * to DateTime.Today, and every method calls CommandCleanup in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Scoreboard.Database
{
    public class DBSystemSettings : DBBase
    {
        public static DateTime GetBusinessStartTimeOfDay(DateTime dtCalendarDateTime)
        {
            // DateTime.Today is the result if the procedure returns a database NULL.
            DateTime dtBusinessTimeOfDay = DateTime.Today;
            SqlCommand cmd = CreateSPCommand("spGetBusinessStartTimeOfDay");

            if (dtCalendarDateTime > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
            }

            try
            {
                // ExecuteScalar, unlike adapter Fill, needs the connection opened first.
                cmd.Connection.Open();
                object objValue = cmd.ExecuteScalar();
                
                // If the procedure returns no rows, ExecuteScalar gives null. Null passes this
                // check, and Convert.ToDateTime turns it into DateTime.MinValue.
                if (objValue != System.DBNull.Value)
                {
                    dtBusinessTimeOfDay = Convert.ToDateTime(objValue);
                }

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
            }

            return dtBusinessTimeOfDay;
        }

        public static DateTime GetBusinessStartWeekTimeOfDay(DateTime dtCalendarDateTime)
        {
            DateTime dtBusinessWeekTimeOfDay = DateTime.Today;
            SqlCommand cmd = CreateSPCommand("spGetBusinessStartOfWeek");

            if (dtCalendarDateTime > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
            }

            try
            {
                // The procedure must assign this DateTime output parameter. Its value can be read
                // only after execution.
                SqlParameter param = cmd.Parameters.Add("@dtStartWeek", System.Data.SqlDbType.DateTime);
                param.Direction = ParameterDirection.Output;

                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
                // This overload reads the named output parameter as an object, not the integer
                // @ReturnValue.
                object objValue = SPReturnValue(cmd, "@dtStartWeek");

                // If the procedure leaves the output NULL, DateTime.Today is returned.
                if (objValue != System.DBNull.Value)
                {
                    dtBusinessWeekTimeOfDay = Convert.ToDateTime(objValue);
                }

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
            }

            return dtBusinessWeekTimeOfDay;
        }

        public static DataTable GetLaborSettings()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = CreateSPCommand("spGetLaborSettings");
            // There are no parameters besides @ReturnValue, and Fill opens the connection itself.
            SqlDataAdapter da = new SqlDataAdapter(cmd);

            try
            {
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

        /// <summary>
        /// Get System Settings from Scoreboard Database
        /// </summary>
        /// <param name="dtCalendarDate">Date for which to get settings say if the open cost center change</param>
        /// <returns>DataTable filled with the latest system settings</returns>
        public static DataTable GetSystemSettings(DateTime dtCalendarDate)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = CreateSPCommand("spGetSystemSettings");

            // For DateTime.MinValue the procedure is called without a date.
            if (dtCalendarDate > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDate);
            }

            SqlDataAdapter da = new SqlDataAdapter(cmd);

            try
            {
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

        public static DataTable GetDataStatistics(DateTime dtCalendarDate)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = CreateSPCommand("spGetDataStatistics");

            if (dtCalendarDate > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDate);
            }

            SqlDataAdapter da = new SqlDataAdapter(cmd);

            try
            {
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



        /// <summary>
        /// Nothing is returned, so success shows only as the absence of an exception.
        /// </summary>
        public static void ReprocessCollectedData(DateTime dtCalendarDate)
        {
            SqlCommand cmd = CreateSPCommand("spProcessCollectedData");

            if (dtCalendarDate > DateTime.MinValue)
            {
                cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDate);
            }

            try
            {
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
            }
        }

        public static bool UpdateLaborSettings(int nTypeId, string strValue)
        {
            int rValue = -1;
            SqlCommand cmd = CreateSPCommand("spUpdateSystemSettings");

            try
            {
                // The type ID selects which setting row to change, and the value is always passed
                // as a string.
                cmd.Parameters.AddWithValue("@TypeID", nTypeId);
                cmd.Parameters.AddWithValue("@Value", strValue);

                // Open and execute the stored procedure
                cmd.Connection.Open();
                cmd.ExecuteNonQuery();

                // Read the return value of the stored procedure
                rValue = SPReturnValue(cmd);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
                CommandCleanup(cmd);
            }
            // The result is true only for a positive return value, for example 1 gives true and 0
            // gives false. The -1 start value is never returned, because a failure before the read
            // rethrows.
            return (rValue > 0);
        }

        public static DataTable GetAliveStatusSettings()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = CreateSPCommand("spGetAliveStatusSettings");
            // No date parameter is used; the procedure returns its settings without a filter.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            try
            {
                //get alive status setting data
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
    }
}
