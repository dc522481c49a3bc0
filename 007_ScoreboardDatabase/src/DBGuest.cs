/*
 * Reads guest and check data for one calendar date and turns the rows into in-memory objects.
 * Because only those objects are returned, the DataTable used for the fill is cleared and disposed
 * before returning. GetCheckItems maps each row to a CheckItem, while GetChecksWithoutBeverages
 * groups rows by server name into ListColumn key/value pairs.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;

using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
  public class DBGuest : DBBase
  {
    public static List<CheckItem> GetCheckItems(DateTime dtCalendarDateTime)
    {
      SqlCommand cmd = null;
      SqlDataAdapter sda = null;

      DataTable result = new DataTable();
      List<CheckItem> checks = new List<CheckItem>();
      try
      {
        cmd = DBBase.CreateSPCommand("spGetAggregateDailyGuestCount");

        // add calendar date
        cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
        sda = new SqlDataAdapter(cmd);
        sda.Fill(result);

        foreach (DataRow r in result.Rows)
        {
          // Each column goes through Convert, which throws on a DBNull value, so a null in any of
          // these nine columns fails the whole call.
          checks.Add(new CheckItem(Convert.ToInt32(r["CheckNumber"]), Convert.ToInt32(r["GuestCount"]),
            Convert.ToDateTime(r["CheckOpenDate"]), Convert.ToDateTime(r["CheckClosedDate"]),
            Convert.ToInt32(r["DayPartNumber"]), Convert.ToDecimal(r["CheckTotal"]),
            Convert.ToDecimal(r["TotalSales"]), Convert.ToDecimal(r["TotalTax"]),Convert.ToDecimal(r["TotalInclusiveTax"])));
        }
        // Drops spare list capacity, since the list is handed back and not grown further here.
        checks.TrimExcess();
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        if (sda != null)
          sda.Dispose();

        result.Clear();
        result.Dispose();
      }
      return checks;
    }

    public static List<ListColumn> GetChecksWithoutBeverages(DateTime dtCalendarDateTime)
    {
      SqlCommand cmd = null;
      SqlDataAdapter sda = null;

      DataTable result = new DataTable();
      List<ListColumn> checks = new List<ListColumn>();

      try
      {
        cmd = DBBase.CreateSPCommand("spGetChecksWithoutBeverages");

        // add calendar date
        cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
        sda = new SqlDataAdapter(cmd);
        sda.Fill(result);

        string checkInfo;
        bool foundName;
        ListColumn servChecks;

        foreach (DataRow r in result.Rows)
        {
          // One entry per row, written as check number/table number: check 12 at table 4 gives
          // 12/4.
          checkInfo = String.Format("{0}/{1}", r["CheckNumber"], r["TableNumber"]);
          foundName = false;

          // Linear search by server name. A match appends to that entry, so two rows for the same
          // server give one entry such as 12/4, 15/7, in row order.
          foreach (ListColumn lc in checks)
          {
            if (lc.Key == r["ServerName"].ToString())
            {
              lc.Value = lc.Value + ", " + checkInfo;
              foundName = true;
            }
          }

          if (!foundName)
          {
            servChecks = new ListColumn(r["ServerName"].ToString(), checkInfo);
            checks.Add(servChecks);
          }
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
      finally
      {
        DBBase.CommandCleanup(cmd);
        if (sda != null)
          sda.Dispose();

        result.Clear();
        result.Dispose();
      }
      return checks;
    }
  }
}
