/*
 * Records, deletes and lists client activity rows through stored procedures built by
 * DBBase.CreateSPCommand. The EndpointActivity overloads only unpack the object and forward to the
 * string-based methods. Writes open the connection, execute, and judge the outcome from
 * DBBase.SPReturnValue, while the two readers fill a DataTable through an adapter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
  public sealed class DBSystemClientActivity : DBBase
  {
    public static Boolean WriteClientActivity(String hostname, String client, String service, String operation, DateTime stamp)
    {
      int affected = -1;
      SqlCommand cmd = DBBase.CreateSPCommand("spWriteClientActivity");
      try
      {
        cmd.Parameters.AddWithValue("@Host", hostname);
        cmd.Parameters.AddWithValue("@Client", client);
        // Null and empty strings for service and operation are both stored as database NULL rather
        // than as empty text.
        if (!String.IsNullOrEmpty(service))
        {
          cmd.Parameters.AddWithValue("@Service", service);
        }
        else
        {
          cmd.Parameters.AddWithValue("@Service", DBNull.Value);
        }
        if (!String.IsNullOrEmpty(operation))
        {
          cmd.Parameters.AddWithValue("@Operation", operation);
        }
        else
        {
          cmd.Parameters.AddWithValue("@Operation", DBNull.Value);
        }
        cmd.Parameters.AddWithValue("@TimeStamp", stamp);

        cmd.Connection.Open();
        cmd.ExecuteNonQuery();
        affected = DBBase.SPReturnValue(cmd);
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
      }
      // True only for a positive reported value; 0 or a negative value gives false, while a
      // database error throws instead.
      return (affected > 0);

    }

    public static Boolean WriteClientActivity(EndpointActivity activity)
    {
      return WriteClientActivity(activity.Host, activity.Client, activity.Service, activity.Operation, activity.Timestamp);
    }

    public static int DeleteClientActivity(String address)
    {
      int result = 0;
      SqlCommand cmd = DBBase.CreateSPCommand("spDeleteClientActivity");

      try
      {
        cmd.Parameters.AddWithValue("@ClientAddress", address);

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

    /// <returns>Number of rows affected (should be 1)</returns>
    public static int DeleteClientActivity(EndpointActivity activity)
    {
      // The Client field, not Host, is what gets passed as the address.
      return DeleteClientActivity(activity.Client);
    }

    /// <summary>
    /// Sends no parameters, so which rows come back is left to the procedure.
    /// </summary>
    public static DataTable GetClientActivities()
    {
      DataTable activities = new DataTable();
      SqlCommand cmd = DBBase.CreateSPCommand("spGetClientActivities");
      SqlDataAdapter sda = new SqlDataAdapter(cmd);

      try
      {
        sda.Fill(activities);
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
      return activities;
    }

    /// <summary>
    /// Likewise sends no parameters; Fill opens and closes the connection itself.
    /// </summary>
    public static DataTable GetClientActivityStatusList()
    {
      DataTable result = new DataTable();
      SqlCommand cmd = DBBase.CreateSPCommand("spGetClientActivityStatusList");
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
