/*
 * Five read-only queries, each running one stored procedure with a single @dtCalendar parameter
 * and returning its rows as a DataTable. They cover scheduled punches, punches, daily punches,
 * contest results and POS activity for the given date. Each builds its command through
 * DBBase.CreateSPCommand and lets a SqlDataAdapter fill the table. It then cleans up the command
 * and disposes the adapter in a finally block, so nothing stays open after the call.
 */
using System;

using System.Data;
using System.Data.SqlClient;

namespace Scoreboard.Database
{
  public class DBEmployee : DBBase
  {
    /// <summary>
    /// The DateTime is sent as given, so its time part reaches the procedure as well as the date.
    /// </summary>
    public static DataTable GetScheduledPunches (DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetEmployeeScheduledPunches");

      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar",dtCalendarDateTime);

      SqlDataAdapter sda = new SqlDataAdapter(cmd);
      try
      {
        
        // Fill opens and closes the connection on its own, so no explicit Open is needed.
        sda.Fill(result);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        // Cleanup runs even when Fill throws; the filled table itself is returned to the caller,
        // who then owns it.
        DBBase.CommandCleanup(cmd);
        sda.Dispose();
      }

      return result;
    }

    public static DataTable GetEmployeePunches(DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetEmployeePunches");

      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);

      SqlDataAdapter sda = new SqlDataAdapter(cmd);
      try
      {

        sda.Fill(result);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        sda.Dispose();
      }

      return result;
    }

    public static DataTable GetEmployeeDailyPunches(DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetDailyEmployeePunches");

      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);

      SqlDataAdapter sda = new SqlDataAdapter(cmd);
      try
      {

        sda.Fill(result);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        sda.Dispose();
      }

      return result;
    }

    /// <summary>
    /// Same pattern as the other readers; only the procedure name differs, and the result columns
    /// are not read here.
    /// </summary>
    public static DataTable GetEmployeeContestResults(DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetEmployeeContestResults");

      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);

      SqlDataAdapter sda = new SqlDataAdapter(cmd);
      try
      {
        sda.Fill(result);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        sda.Dispose();
      }

      return result;
    }

    public static DataTable GetEmployeePOSActivity(DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetDailyPOSActivity");

      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);

      SqlDataAdapter sda = new SqlDataAdapter(cmd);
      try
      {
        sda.Fill(result);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        sda.Dispose();
      }

      return result;
    }
  }
}
