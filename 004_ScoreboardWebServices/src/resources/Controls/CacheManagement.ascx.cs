/*
 * Shows cached data statistics in one grid and current values from a SQL data source in another.
 * Page_Load reads the statistics again when they are missing or stamped before today, then binds
 * both grids. Two cache keys are shared: "DataStatistics" holds the table and
 * "DataStatisticsUpdated" holds its load time.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class CacheManagement : System.Web.UI.UserControl
    {
        /// <summary>
        /// Set only when the cache holds a DataTable; it stays null otherwise.
        /// </summary>
        protected DataTable _cacheData;
        protected void Page_Load(object sender, EventArgs e)
        {
            // The statistics are read again when missing or stamped before today.
            object updated = Context.Cache["DataStatisticsUpdated"];
            // For example, a stamp of yesterday at 23:00 is earlier than today's midnight, so the
            // data is read again.
            if (Context.Cache["DataStatistics"] == null || updated == null || (DateTime)updated < DateTime.Today)
            {
                Context.Cache["DataStatistics"] = Scoreboard.BusinessRules.Settings.GetDataStatistics(DateTime.Now);
                Context.Cache["DataStatisticsUpdated"] = DateTime.Now;
            }
            BindDataStatisticsGrid();
        }
        protected void btnClearDataStatistics_Click(object sender, EventArgs e)
        {
            //clear the data and expire the cache
            Context.Cache.Remove("DataStatistics");
            // The stamp is moved back a day, so the next load reads the statistics again even if
            // the data gets put back under the key.
            Context.Cache["DataStatisticsUpdated"] = DateTime.Now.AddDays(-1);
            this.lblMessage.Text = "Cache Cleared";

            // Binding an empty table clears the grid now, since Page_Load has already bound the
            // old data on this postback.
            gvCurrentCache.DataSource=new DataTable(); 
            gvCurrentCache.DataBind();
        }

        protected void btnRefreshDataStatistics_Click(object sender, EventArgs e)
        {
            // The data is not read again here; Page_Load has already reloaded it if it was stale.
            BindDataStatisticsGrid();
            this.lblMessage.Text = "Data refreshed " + System.DateTime.Now.ToString();
        }

        private void BindDataStatisticsGrid()
        {
            if (Context.Cache["DataStatistics"] != null)
            {
                try
                {
                    // A cached value that is not a DataTable is ignored and _cacheData stays
                    // unchanged.
                    _cacheData = (DataTable)Context.Cache["DataStatistics"];
                }
                catch
                {
                }
            }

            if (_cacheData != null && _cacheData.Rows.Count > 0)
            {
                //bind the DATA set!
                gvCurrentCache.DataSource = _cacheData;
                gvCurrentCache.DataBind();
            }
            else
            {
                // No DataBind follows, so the grid is not rebound on this path.
                gvCurrentCache.DataSource=null;
            }

            //update the currentdataset grid also here
            sdsDataStatistics.SelectParameters["LastUpdate"].DefaultValue = System.DateTime.Now.ToShortDateString();
            // The data source is filtered on today's short date string.
            gvActualValues.DataBind();
        }
    }
}
