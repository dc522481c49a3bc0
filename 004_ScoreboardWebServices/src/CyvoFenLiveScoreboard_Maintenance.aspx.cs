/*
 * Code-behind for a page whose load handler is empty, so nothing about the page changes on the
 * server.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Scoreboard.WebServices
{
    public partial class CyvoFenLiveScoreboard_Maintenance : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

    }
}
