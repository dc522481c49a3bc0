namespace Scoreboard.WebServices
{
    public partial class SilverlightAppHostPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl InitParams;
    }
}
