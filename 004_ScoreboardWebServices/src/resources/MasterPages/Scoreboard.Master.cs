/*
 * Master page code-behind; its load handler is empty, so the layout comes only from the markup and
 * its declared controls.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Scoreboard.WebServices.resources.MasterPages
{
    public partial class Scoreboard : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
