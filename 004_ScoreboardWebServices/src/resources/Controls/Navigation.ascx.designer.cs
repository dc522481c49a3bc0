namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Navigation
    {
        protected global::System.Web.UI.WebControls.BulletedList menuList;
    }
}
