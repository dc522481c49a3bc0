namespace Scoreboard.WebServices
{
    public partial class CyvoFenLiveScoreboard_Maintenance
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
