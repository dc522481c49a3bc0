/*
 * Code-behind whose load handler is empty, so the page is rendered with no server-side changes.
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
    public partial class SilverlightAppHostPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        
        }

    }
}
