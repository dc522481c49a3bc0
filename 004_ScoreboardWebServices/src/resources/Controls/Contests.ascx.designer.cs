namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Contests
    {
        protected global::System.Web.UI.WebControls.Label lblContestMessage;
        protected global::System.Web.UI.WebControls.HiddenField hdnContestId;
        protected global::System.Web.UI.WebControls.Panel pnlConfiguredContestsControl;
        protected global::System.Web.UI.WebControls.ImageButton Image1;
        protected global::System.Web.UI.WebControls.Panel pnlConfiguredContests;
        protected global::System.Web.UI.WebControls.ListBox lbAllContests;
        protected global::System.Web.UI.WebControls.Button btnGetContest;
        protected global::System.Web.UI.WebControls.Button btnAddContest;
        protected global::System.Web.UI.WebControls.Button btnDeleteListContest;
        protected global::AjaxControlToolkit.CollapsiblePanelExtender cpeContest;
        protected global::System.Web.UI.WebControls.Panel pnlSelectedContestDetailsControl;
        protected global::System.Web.UI.WebControls.ImageButton ibtnSelectedContestDetailsExpand;
        protected global::System.Web.UI.WebControls.Panel pnlSelectedContestDetails;
        protected global::System.Web.UI.WebControls.TextBox txtContestName;
        protected global::System.Web.UI.WebControls.CheckBox chkContestActive;
        protected global::System.Web.UI.WebControls.CheckBox chkContestDisplay;
        protected global::System.Web.UI.WebControls.TextBox txtContestDescription;
        protected global::System.Web.UI.WebControls.TextBox txtContestStartDate;
        protected global::System.Web.UI.WebControls.ImageButton ibContestStartCalendar;
        protected global::AjaxControlToolkit.CalendarExtender cbeStartDate;
        protected global::System.Web.UI.WebControls.DropDownList ddlContestStartTime;
        protected global::System.Web.UI.WebControls.TextBox txtContestEndDate;
        protected global::System.Web.UI.WebControls.ImageButton ibContestEndCalendar;
        protected global::AjaxControlToolkit.CalendarExtender cbeEndDate;
        protected global::System.Web.UI.WebControls.DropDownList ddlContestEndTime;
        protected global::System.Web.UI.WebControls.ListBox lbAllItems;
        protected global::AjaxControlToolkit.ListSearchExtender lseAllItems;
        protected global::System.Web.UI.WebControls.Table tblContestItems;
        protected global::System.Web.UI.WebControls.Button btnDeleteContest;
        protected global::System.Web.UI.WebControls.Button btnRefreshContest;
        protected global::System.Web.UI.WebControls.Button btnSaveContest;
        protected global::AjaxControlToolkit.CollapsiblePanelExtender cpeContestDetail;
    }
}
