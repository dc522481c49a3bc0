using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Business rules for contests and their point-earning items.
    /// </summary>
    public class Contests
    {
        public static List<ContestDetails> GetContestList()
        {
            List<ContestDetails> list = new List<ContestDetails>();
            DataTable dt = DBContests.GetContestList();
            foreach (DataRow dr in dt.Rows)
            {
                ContestDetails cd = new ContestDetails();
                ConvertContest(dr, cd);
                list.Add(cd);
            }
            return list;
        }

        /// <summary>
        /// The POS items a contest can award points for; PointValue stays 0.
        /// </summary>
        public static List<ContestItem> GetItems()
        {
            List<ContestItem> list = new List<ContestItem>();
            DataTable dt = DBContests.GetItems();
            foreach (DataRow dr in dt.Rows)
            {
                ContestItem ci = new ContestItem();
                ci.ItemNumber = Convert.ToInt32(dr["ItemNumber"]);
                ci.ItemName = dr["ItemName"].ToString();
                ci.ItemMajor = dr["ItemMajor"].ToString();
                ci.ItemMinor = dr["ItemMinor"].ToString();
                list.Add(ci);
            }
            return list;
        }

        /// <summary>
        /// One row per item of the contest (a contest without items gives one row with null item
        /// columns). Returns null when the contest does not exist.
        /// </summary>
        public static ContestDetails GetContest(int nContestId)
        {
            ContestDetails cd = null;
            DataTable dt = DBContests.GetContestDetails(nContestId);
            foreach (DataRow dr in dt.Rows)
            {
                if (cd == null)
                {
                    cd = new ContestDetails();
                    ConvertContest(dr, cd);
                }
                if (dr["ItemNumber"] != DBNull.Value)
                {
                    ContestItem ci = new ContestItem();
                    ci.ItemNumber = Convert.ToInt32(dr["ItemNumber"]);
                    ci.ItemName = dr["ItemName"].ToString();
                    ci.PointValue = Convert.ToInt32(dr["PointValue"]);
                    cd.AddItem(ci);
                }
            }
            return cd;
        }

        /// <summary>
        /// Stores the contest with its items and returns the new contest id.
        /// </summary>
        public static int AddContest(ContestDetails cd)
        {
            return DBContests.AddContest(cd);
        }

        /// <summary>
        /// Stores the contest's fields and replaces its items.
        /// </summary>
        public static int UpdateContest(ContestDetails cd)
        {
            return DBContests.UpdateContest(cd);
        }

        /// <summary>
        /// Deletes the contest and its items.
        /// </summary>
        public static int Delete(int nContestId)
        {
            return DBContests.DeleteContest(nContestId);
        }

        /// <summary>
        /// The first contest active at the given time, or null when none is.
        /// </summary>
        public static Contest GetFirstActiveContest(DateTime dtCalendarDateTime)
        {
            Contest c = null;
            DataTable dt = DBContests.GetActiveContestDetails(dtCalendarDateTime);
            if (dt.Rows.Count > 0)
            {
                c = new Contest();
                ConvertContest(dt.Rows[0], c);
            }
            return c;
        }

        /// <summary>
        /// Fills the contest fields from the columns ContestID, Name, Description, StartDate,
        /// EndDate, Active and Display.
        /// </summary>
        protected internal static void ConvertContest(DataRow dr, Contest c)
        {
            c.ID = Convert.ToInt32(dr["ContestID"]);
            c.Name = dr["Name"].ToString();
            c.Description = dr["Description"].ToString();
            c.StartDate = Convert.ToDateTime(dr["StartDate"]);
            c.EndDate = Convert.ToDateTime(dr["EndDate"]);
            c.Active = Convert.ToBoolean(dr["Active"]);
            c.Display = Convert.ToBoolean(dr["Display"]);
        }
    }
}
