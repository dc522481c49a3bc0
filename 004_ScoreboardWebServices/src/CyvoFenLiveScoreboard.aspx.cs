using System;
using System.Reflection;
using System.Web;

namespace Scoreboard.WebServices
{
    public partial class CyvoFenLiveScoreboard : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Version.ToString() gives all four parts, major.minor.build.revision.
            string ongoingProductVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            Page.Title += " " + ongoingProductVersion;
        }
    }
}
