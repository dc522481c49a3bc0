/*
 * User control whose load handler is empty, so it adds no server-side behavior.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class _04 : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
