/*
 * A test page that takes an integer typed into a text box and, when the button is clicked, casts
 * it to the publisher's event flag and fires that event through a new ScoreboardPublisher.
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
    public partial class TestPublisherForm: System.Web.UI.Page
    {
        /// <summary>
        /// Does nothing on load; all work happens in the button's click handler.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }
        protected void FireEventButton_Click(object sender, EventArgs e)
        {
            // Empty, non-numeric or out-of-range text fires nothing. The enum cast accepts any
            // integer, even one with no named GadgetDataEventFlag value.
            int flag;
            // Trimming lets padded input such as " 3 " parse as 3.
            if (!int.TryParse(EventFlagBox.Text.Trim(), out flag))
                return;
            Scoreboard.WebServices.Library.Publisher.GadgetDataEventFlag eventFlag =
                (Scoreboard.WebServices.Library.Publisher.GadgetDataEventFlag)flag;
            // A new publisher is created for each click, and the page holds no reference to it
            // afterwards.
            Scoreboard.WebServices.Library.Publisher.ScoreboardPublisher publisher =
                new Scoreboard.WebServices.Library.Publisher.ScoreboardPublisher();
            publisher.FireEvent(eventFlag);
        }
    }
}
