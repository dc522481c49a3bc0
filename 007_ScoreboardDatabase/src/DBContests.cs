/*
 * Wraps the contest stored procedures. Writes get a command from DBBase.CreateSPCommand, open its
 * connection, execute it, and report the value DBBase.SPReturnValue reads back. Reads fill a
 * DataTable through a SqlDataAdapter. A contest's header row and its item rows are written
 * separately: AddContest and UpdateContest write the header first, and only when that reports a
 * positive value do they call UpdateContestDetails. UpdateContestDetails deletes the contest's
 * existing item rows and then inserts the current items one at a time. Every method cleans up its
 * command through DBBase.CommandCleanup in a finally block, and the readers also dispose their
 * adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
  public class DBContests : DBBase
  {
    /// <summary>
    /// Adds a new contest and it's details.
    /// </summary>
    /// <param name="cd">Details of the new contest</param>
    /// <returns>The ContestId of the new contest</returns>
    public static int AddContest(ContestDetails cd)
    {
      int result = 0;

      SqlCommand cmd = DBBase.CreateSPCommand("spAddContest");

      try
      {
        cmd.Parameters.AddWithValue("@Name", cd.Name);
        cmd.Parameters.AddWithValue("@Description", cd.Description);
        cmd.Parameters.AddWithValue("@StartDate", cd.StartDate);
        cmd.Parameters.AddWithValue("@EndDate", cd.EndDate);
        cmd.Parameters.AddWithValue("@Active", cd.Active);
        cmd.Parameters.AddWithValue("@Display", cd.Display);

        cmd.Connection.Open();
        cmd.ExecuteNonQuery();

        // The reported value is taken as the new ContestId and stored on cd, so
        // UpdateContestDetails keys the item rows to it. A value of 0 or less skips the items but
        // is still copied to cd.ID and returned.
        result = DBBase.SPReturnValue(cmd);
        cd.ID = result;

        if (result > 0)
          UpdateContestDetails(cd);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        // Runs on success and failure alike, so the command is cleaned up even when the insert or
        // the item writes throw.
        DBBase.CommandCleanup(cmd);
      }
      return result;
    }

    /// <summary>
    /// Deletes an existing contest and associated contest item details.
    /// </summary>
    /// <param name="nContestId">The ContestId of the contest to be deleted.</param>
    /// <returns>Number of rows affected (should be 1)</returns>
    public static int DeleteContest(int nContestId)
    {
      int result = 0;
      SqlCommand cmd = DBBase.CreateSPCommand("spDeleteContest");

      try
      {
        cmd.Parameters.AddWithValue("@ContestID", nContestId);
        
        cmd.Connection.Open();
        cmd.ExecuteNonQuery();
        
        // Returned as is; this method does not interpret the reported value.
        result = DBBase.SPReturnValue(cmd);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
      }
      return result;
    }

    /// <summary>
    /// Updates an existing contest with the selected contest details.
    /// </summary>
    static public int UpdateContest(ContestDetails cd)
    {
      int result = 0;

      SqlCommand cmd = DBBase.CreateSPCommand("spUpdateContest");

      try
      {
        // Unlike the add, the existing ID is sent so the procedure can find the row; cd.ID itself
        // is not changed here.
        cmd.Parameters.AddWithValue("@ContestID", cd.ID);
        cmd.Parameters.AddWithValue("@Name", cd.Name);
        cmd.Parameters.AddWithValue("@Description", cd.Description);
        cmd.Parameters.AddWithValue("@StartDate", cd.StartDate);
        cmd.Parameters.AddWithValue("@EndDate", cd.EndDate);
        cmd.Parameters.AddWithValue("@Active", cd.Active);
        cmd.Parameters.AddWithValue("@Display", cd.Display);

        cmd.Connection.Open();
        cmd.ExecuteNonQuery();
        
        result = DBBase.SPReturnValue(cmd);

        // A positive result rewrites the item rows; otherwise the existing item rows are left
        // untouched.
        if (result > 0)
          UpdateContestDetails(cd);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
      }
      return result;
    }

    /// <summary>
    /// Deletes all contest details for a contest Id.
    /// </summary>
    /// <param name="contestId">The ContestId whose details are deleted.</param>
    public static int DeleteContestDetails(int contestId)
    {
      // On success this is overwritten by the reported value, and exceptions are rethrown rather
      // than returned. So UpdateContestDetails sees a negative value only when the procedure
      // reports one.
      int result = -1;

      SqlCommand cmd = DBBase.CreateSPCommand("spDeleteContestDetails");

      try
      {
        cmd.Parameters.AddWithValue("@ContestID", contestId);

        cmd.Connection.Open();
        cmd.ExecuteNonQuery();

        result = DBBase.SPReturnValue(cmd);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
      }

      return result;
    }

    /// <summary>
    /// Replaces a contest's item rows. Every existing one is deleted, then each item in cd.Items is
    /// inserted by one run of the same command, and the reported values are summed. For example,
    /// three items each reporting 1 return 3. An empty Items list leaves the contest with no item
    /// rows and returns 0. A negative delete result returns -1 before any insert is tried.
    /// </summary>
    public static int UpdateContestDetails(ContestDetails cd)
    {
      int result = 0;

      int nDeleted = DeleteContestDetails(cd.ID);
      if (nDeleted < 0)
      {
        return -1;
      }

      SqlCommand cmd = DBBase.CreateSPCommand("spUpdateContestDetails");

      try
      {
        // The three parameters are declared once with their types, and only their values change
        // per item, so one command serves every insert.
        cmd.Parameters.Add("@ContestID", SqlDbType.Int);
        cmd.Parameters.Add("@ItemNumber", SqlDbType.Int);
        cmd.Parameters.Add("@PointValue", SqlDbType.Int);

        foreach (ContestItem ci in cd.Items)
        {
          cmd.Parameters["@ContestID"].Value = cd.ID;
          cmd.Parameters["@ItemNumber"].Value = ci.ItemNumber;
          cmd.Parameters["@PointValue"].Value = ci.PointValue;

          // Open is called only when the connection is not already open, because opening an open
          // connection throws. In practice it opens on the first item and stays open for the rest;
          // with no items it is never opened.
          if (cmd.Connection.State == ConnectionState.Broken ||
            cmd.Connection.State == ConnectionState.Closed)
          {
            cmd.Connection.Open();
          }
          cmd.ExecuteNonQuery();
          result += DBBase.SPReturnValue(cmd);
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
      }
      return result;
    }

    /// <summary>
    /// Returns contest list in a DataTable
    /// </summary>
    static public DataTable GetContestList()
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetContestList");
      SqlDataAdapter sda = new SqlDataAdapter(cmd);

      try
      {
        // Fill opens a closed connection itself and closes it again afterwards, which is why the
        // readers never call Open.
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
    /// The DateTime is sent unchanged, so its time part reaches spGetActiveContests along with the
    /// date.
    /// </summary>
    static public DataTable GetActiveContestDetails(DateTime dtCalendarDateTime)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetActiveContests");
      
      // add calendar date
      cmd.Parameters.AddWithValue("@dtCalendar",dtCalendarDateTime);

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

    static public DataTable GetContestDetails()
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetContestDetails");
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

    static public DataTable GetContestDetails(int ContestId)
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetContestDetails");
      cmd.Parameters.Add(new SqlParameter("@ContestId", ContestId));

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

    static public DataTable GetNextContestDetails(int currentContestId)
    {
      DataTable result = new DataTable();
      SqlCommand cmd = DBBase.CreateSPCommand("spGetNextContest");
      SqlDataAdapter sda = new SqlDataAdapter(cmd);

      // Adding the parameter after the adapter is built still works, because the adapter holds a
      // reference to this same command object.
      cmd.Parameters.AddWithValue("@ContestID", currentContestId);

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
    /// Takes no parameter and returns whatever rows spGetPOSItems yields.
    /// </summary>
    static public DataTable GetItems()
    {
      DataTable result = new DataTable();

      SqlCommand cmd = DBBase.CreateSPCommand("spGetPOSItems");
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
