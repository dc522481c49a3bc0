/*
 * Picks a user control by the "page" query value and puts it into the master page's "cphContent"
 * placeholder, or puts the 404 control there when no such file exists.
 */
#region Namespaces

using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

#endregion

namespace Scoreboard.WebServices
{
    public partial class Default : Page
    {
       

        protected void Page_Load(object sender, EventArgs e)
        {
            //to make sure all controls are created, Even the Dynamically added
            this.EnsureChildControls();

            // An absent value, or one that is empty after trimming, skips loading and leaves the
            // placeholder's content as it was.
            string controlAdded = string.Empty;

            if (Request.QueryString["page"] != null)
            {
                controlAdded = Request.QueryString["page"].ToString().Trim();
            }

            if (controlAdded != string.Empty)
            {
                UserControl control = null;
                // For example, ?page=Settings gives ~/resources/Controls/Settings.ascx.
                string virtualPath = String.Format("~/resources/Controls/{0}.ascx", controlAdded);
                string actualPath = null;
                // A name with '/' or '\' leaves actualPath null, so it gets the 404 control.
                if (controlAdded.IndexOfAny(new char[] { '/', '\\' }) < 0)
                {
                    actualPath = Server.MapPath(virtualPath);
                }
                if (actualPath != null && System.IO.File.Exists(actualPath))
                {
                    control = (UserControl)Page.LoadControl(virtualPath);
                }
                else
                {
                    control = (UserControl)Page.LoadControl("~/resources/AppControls/404.ascx");
                }

                ContentPlaceHolder placeHolder = (ContentPlaceHolder)Master.FindControl("cphContent");
                // The placeholder is cleared first, so the loaded control replaces its content.
                placeHolder.Controls.Clear();
                placeHolder.Controls.Add(control);
            }
        }
    }
}
