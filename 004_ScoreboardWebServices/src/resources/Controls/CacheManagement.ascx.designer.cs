namespace Scoreboard.WebServices.resources.Controls
{
    public partial class CacheManagement
    {
        protected global::System.Web.UI.WebControls.Label lblMessage;
        protected global::System.Web.UI.WebControls.Button btnRefreshDataStatistics;
        protected global::System.Web.UI.WebControls.Button btnClearDataStatistics;
        protected global::System.Web.UI.WebControls.GridView gvCurrentCache;
        protected global::System.Web.UI.WebControls.SqlDataSource sdsDataStatistics;
        protected global::System.Web.UI.WebControls.GridView gvActualValues;
    }
}
