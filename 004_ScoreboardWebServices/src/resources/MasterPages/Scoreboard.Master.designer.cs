namespace Scoreboard.WebServices.resources.MasterPages
{
    public partial class Scoreboard
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::AjaxControlToolkit.ToolkitScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphNav;
        protected global::System.Web.UI.WebControls.TextBox configurationMessage;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder cphContent;
    }
}
