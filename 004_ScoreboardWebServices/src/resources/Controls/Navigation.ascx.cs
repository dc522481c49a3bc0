using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Navigation : System.Web.UI.UserControl
    {
        /// <summary>
        /// Only LeftNav adds the control links; HomePage shows just the Home link.
        /// </summary>
        public DisplayType NavigationType
        {
            get { return _navigationType; }
            set { _navigationType = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is cleared first because it is rebuilt on every request, postbacks
            // included.
            menuList.Items.Clear();
            menuList.DisplayMode = BulletedListDisplayMode.HyperLink;

            // The links are resolved here: Mono's BulletedList writes "~/" links as given.
            menuList.Items.Add(new ListItem("Home", ResolveUrl("~/Default.aspx")));
            foreach (string manyFiles in System.IO.Directory.GetFiles(Server.MapPath(@"~/resources/Controls")))
            {
                // The file name is taken from the last segment of the path, split on either
                // separator so that Windows and Unix paths both work.
                string[] splitArray = manyFiles.Split('\\', '/');
                string filename = splitArray[splitArray.Length - 1];

                if (filename.Length >= 5 && filename.Substring(filename.Length - 5, 5).ToLower() == ".ascx")
                {
                    string formattedName = filename.Substring(0, filename.Length - 5);
                    if (_navigationType == DisplayType.LeftNav)
                    {
                        // Every .ascx in the folder becomes a menu link, underscores shown as
                        // spaces, e.g. "Cache_Management" gives "Cache Management".
                        menuList.Items.Add(new ListItem(formattedName.Replace("_", " "), ResolveUrl("~/Default.aspx?page=" + formattedName)));
                    }
                }
            }


        }
        private DisplayType _navigationType;
        public enum DisplayType
        {
            LeftNav,
            HomePage
        }

    }
}
