namespace Scoreboard.WebServices
{
    public partial class CyvoFenLiveScoreboard
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
