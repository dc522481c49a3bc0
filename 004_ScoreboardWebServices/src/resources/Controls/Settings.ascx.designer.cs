namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Settings
    {
        protected global::System.Web.UI.WebControls.Label lblSettingsMessage;
        protected global::System.Web.UI.WebControls.DataGrid dgSettings;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.Button btnRefresh;
    }
}
