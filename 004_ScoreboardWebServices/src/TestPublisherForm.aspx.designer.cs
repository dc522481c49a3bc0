namespace Scoreboard.WebServices
{
    public partial class TestPublisherForm
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox EventFlagBox;

        protected global::System.Web.UI.WebControls.Button FireEventButton;
    }
}
