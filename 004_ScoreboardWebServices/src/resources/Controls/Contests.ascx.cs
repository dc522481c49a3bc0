/*
 * A user control for listing, creating, editing and deleting contests and the numbered items, with
 * point values, that belong to them. Page_Load rebuilds the contest list and both time drop-downs
 * on every request. It then reads the current contest ID from the hidden field on postback, or
 * from the contestId query string on the first request. Button handlers set _contestID and call
 * LoadSelectedContest, which fills the form through populateUI; saving reads the form back through
 * GetContestSettings, including item rows added by client script. Business-rule calls sit inside
 * try blocks that report failures in lblContestMessage, and a hidden contest ID of -1 marks an
 * unsaved new contest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using Scoreboard.BusinessRules;
using Scoreboard.DataObjects;
using Scoreboard.WebServices.resources.Controls;

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Contests : System.Web.UI.UserControl
    {
        /// <summary>
        /// Contest being worked on in this request; 0 or less means none is selected, and -1 is
        /// used for a new contest that has not been saved yet.
        /// </summary>
        private int _contestID;
        /// <summary>
        /// Contest last read by LoadContestSettings; it lives only for the current request.
        /// </summary>
        private ContestDetails _cs;
        /// <summary>
        /// Time-of-day labels built once by LoadTimeValues and shared by both time drop-downs.
        /// </summary>
        private List<string> _timeValues;
        /// <summary>
        /// Minutes between time choices; 15 gives 96 entries, from midnight to the last slot before
        /// the next midnight.
        /// </summary>
        private int _timeOffset = 15;
        /// <summary>
        /// Naming prefix of this control's client IDs, used in the registered script and to rebuild
        /// the posted names of text boxes created on the server.
        /// </summary>
        private string _clientId = "";
        
        protected void Page_Load(object sender, EventArgs e)
        {
            _clientId = lbAllItems.ClientID;
            // Strips the list box's own ID off its ClientID, e.g. "a_b_lbAllItems" becomes "a_b_",
            // leaving only the path of naming containers.
            _clientId = _clientId.Substring(0, _clientId.Length - ("lbAllItems".Length));
            
            LoadContestList();
            LoadTimeValues();
            // The time lists must be filled before LoadSelectedContest runs, because populateUI
            // selects values in them.
            LoadContestTimes(ddlContestStartTime);
            LoadContestTimes(ddlContestEndTime);
            
            // A missing or non-numeric hidden value leaves _contestID at 0, and on postback the
            // details are not reloaded here but by the button handlers.
            if (this.Page.IsPostBack)
                int.TryParse(hdnContestId.Value, out _contestID);
            else
            {
                int.TryParse(Request.QueryString["contestId"], out _contestID);
                // A positive contestId in the query string opens that contest directly on first
                // load.
                if (_contestID > 0)
                    LoadSelectedContest();
            }

            //Register the page's client control array to make the page's widgets easier to manage in our client script
            StringBuilder js = new StringBuilder();
            // The startup script runs after the form markup, so getElementById finds the elements;
            // it writes into a pageControls object that the page's own script must already define.
            js.AppendLine(string.Format("var clientId = '{0}';", _clientId));
            js.AppendLine(string.Format("pageControls['contestListControl'] = document.getElementById('{0}');", this.lbAllContests.ClientID));
            js.AppendLine(string.Format("pageControls['lbAllItems'] = document.getElementById('{0}');", this.lbAllItems.ClientID));
            js.AppendLine(string.Format("pageControls['tblContestItems'] = document.getElementById('{0}');", this.tblContestItems.ClientID));
            js.AppendLine(string.Format("pageControls['txtContestName'] = document.getElementById('{0}');", this.txtContestName.ClientID));
            js.AppendLine(string.Format("pageControls['txtContestStartDate'] = document.getElementById('{0}');", this.txtContestStartDate.ClientID));
            js.AppendLine(string.Format("pageControls['ddlContestStartTime'] = document.getElementById('{0}');", this.ddlContestStartTime.ClientID));
            js.AppendLine(string.Format("pageControls['txtContestEndDate'] = document.getElementById('{0}');", this.txtContestEndDate.ClientID));
            js.AppendLine(string.Format("pageControls['ddlContestEndTime'] = document.getElementById('{0}');", this.ddlContestEndTime.ClientID));
            // The fixed key means only the first registration under it in a request is kept.
            this.Page.ClientScript.RegisterStartupScript(this.GetType(), "setContestListControl", js.ToString(), true);
            js = null;
        }

        /// <summary>
        /// Only a positive ID loads anything: first the item list used for picking items, then the
        /// expanded and enabled details panel, then the contest's stored values.
        /// </summary>
        private void LoadSelectedContest()
        {
            if (_contestID > 0)
            {
                LoadItemList();

                pnlSelectedContestDetails.Enabled = true;
                cpeContestDetail.Collapsed = false;
                LoadContestSettings(_contestID);
            }
        }

        /// <summary>
        /// GetContestList is evaluated before populateContestList clears anything, so on failure
        /// the list keeps its previous items and the label shows the error.
        /// </summary>
        private void LoadContestList()
        {
            try
            {
                populateContestList(Scoreboard.BusinessRules.Contests.GetContestList());
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error retrieving contest list. " + ex.Message.ToString();
            }
        }

        private void LoadItemList()
        {
            try
            {
                populateItemList(Scoreboard.BusinessRules.Contests.GetItems());
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error retrieving item list. " + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Builds labels for one day at _timeOffset steps, e.g. "12:00 AM", "12:15 AM" … "11:45 PM"
        /// under a US culture; only the time text is kept, so which day is used does not matter.
        /// </summary>
        private void LoadTimeValues()
        {
            _timeValues = new List<string>();
            DateTime StartTime, EndTime;
            DateTime contestDate = DateTime.Now;
            StartTime = new DateTime(contestDate.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
            EndTime = StartTime.AddDays(1);
            while (StartTime < EndTime)
            {
                _timeValues.Add(StartTime.ToShortTimeString());
                StartTime = StartTime.AddMinutes(_timeOffset);
            }
        }

        /// <summary>
        /// Items are appended, not replaced, so they add to whatever the drop-down already holds.
        /// </summary>
        private void LoadContestTimes(DropDownList ddl)
        {
            foreach (string item in _timeValues)
            {
                ddl.Items.Add(new ListItem(item, item));
            }
        }

        /// <summary>
        /// On failure the form keeps its previous values and the label reports the error.
        /// </summary>
        private void LoadContestSettings(int nContestId)
        {
            try
            {
                _cs = Scoreboard.BusinessRules.Contests.GetContest(nContestId);
                populateUI(_cs);
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error retrieving contest. " + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Insert takes the new ID returned by AddContest, while update uses the ID read from the
        /// form; either way the contest is then reloaded from the store.
        /// </summary>
        private void SaveContest(bool bAddNew)
        {
            try
            {
                ContestDetails cs = GetContestSettings();
                if (bAddNew)
                {
                    cs.ID = Scoreboard.BusinessRules.Contests.AddContest(cs);
                }
                else
                {
                    Scoreboard.BusinessRules.Contests.UpdateContest(cs);
                }
                // Reloading under the stored ID puts the real ID into the hidden field in place of
                // -1.
                _contestID = cs.ID;
                LoadSelectedContest();
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error saving contest details. " + ex.Message;
            }

        }

        /// <summary>
        /// Builds a ContestDetails only from posted form values; int.Parse and DateTime.Parse throw
        /// on empty or malformed text, and SaveContest catches that.
        /// </summary>
        private ContestDetails GetContestSettings()
        {
           
            ContestDetails cs = new ContestDetails();

            cs.ID = int.Parse(this.hdnContestId.Value);
            cs.Name = this.txtContestName.Text;
            cs.Description = this.txtContestDescription.Text;
            cs.Active = this.chkContestActive.Checked;
            cs.Display = this.chkContestDisplay.Checked;
            // The date text and a time label such as "9:15 AM" are joined with a space and parsed
            // as one value under the current culture.
            cs.StartDate = DateTime.Parse(this.txtContestStartDate.Text + " " + this.ddlContestStartTime.SelectedValue);
            cs.EndDate = DateTime.Parse(this.txtContestEndDate.Text + " " + this.ddlContestEndTime.SelectedValue);
            
            // Item rows are read from raw form keys because rows added in the browser are not
            // server controls.
            foreach (string key in Request.Form.Keys)
            {
                if (key.StartsWith("addContestItemNumber") || key.Contains("curContestItemNumber"))
                {
                    string keyFormat = key.Substring(0, 3); //We can either be adding a new item or changing the point value of an existing one.
                    int itemNumber = 0;
                    // Both prefixes, "addContestItemNumber" and "curContestItemNumber", are 20
                    // characters long, so Substring(20) leaves the item number, e.g.
                    // "curContestItemNumber42" gives 42; non-numeric suffixes and numbers of 0 or
                    // less are skipped.
                    if (int.TryParse(key.Substring(20), out itemNumber))
                        if (itemNumber > 0)
                        {
                            ContestItem ci = new ContestItem();
                            ci.ItemNumber = itemNumber;

                            int pointValue = 1;
                            // E.g. "addContestItemNumber42" maps to "addContestItemPointValue42",
                            // the posted name of a browser-added row's point box.
                            string itemPointKey = key.Replace("ItemNumber", "ItemPointValue");
                            // Existing rows use server TextBoxes, whose posted names carry the
                            // naming path with "$" separators, e.g. "a_b_" becomes "a$b$" +
                            // "curContestItemPointValue42"; this matches only while no control ID
                            // on that path contains "_".
                            if (keyFormat == "cur")
                                itemPointKey = _clientId.Replace("_", "$") + key.Replace("ItemNumber", "ItemPointValue");
                            // TryParse sets pointValue to 0 when the field is missing or not a
                            // number, replacing the starting value of 1.
                            int.TryParse(Request.Form[itemPointKey], out pointValue);

                            ci.PointValue = pointValue;
                            cs.AddItem(ci);
                        }
                }
            }
            return cs;
        }

        /// <summary>
        /// A null contest is replaced by a new ContestDetails, so the form is filled with that
        /// object's values.
        /// </summary>
        private void populateUI(ContestDetails cd)
        {
            if (cd == null)
                cd = new ContestDetails();

            if (cd != null)
            {
                this.hdnContestId.Value = cd.ID.ToString();
                this.txtContestName.Text = cd.Name;
                this.txtContestDescription.Text = cd.Description;
                this.cbeStartDate.SelectedDate = cd.StartDate;
                this.ddlContestStartTime.SelectedValue = cd.StartDate.ToString("h:mm tt");
                this.cbeEndDate.SelectedDate = cd.EndDate;
                this.ddlContestEndTime.SelectedValue = cd.EndDate.ToString("h:mm tt");
                this.chkContestActive.Checked = cd.Active;
                this.chkContestDisplay.Checked = cd.Display;

                //Load the items into the table, using hidden values that we can name the same as what the add item function uses.  The reason for
                //this is so that we can have a common function that will parse the contest details from the web page, whether coming from the 
                //server code or from the browser.
                int i = 0;
                StringBuilder js = new StringBuilder();
                // newRowCount and addedItems tell client script how many rows exist and which item
                // numbers they hold; addedItems is indexed from 1.
                js.AppendLine(string.Format("newRowCount = {0};", cd.Items.Count));
                foreach (ContestItem ci in cd.Items)
                {
                    i++;
                    TableCell[] cells = new TableCell[] { new TableCell(), new TableCell(), new TableCell() };
                    // The item name is HTML-encoded because Text is written as raw markup; the
                    // hidden input's value is always 1, and only its name carries the item number.
                    cells[0].Text = string.Format("{0} - {1}<input type='hidden' name='curContestItemNumber{0}' value='1'/>", ci.ItemNumber, HttpUtility.HtmlEncode(ci.ItemName));
                    TextBox txtPoints = new TextBox();
                    // This is set as an ID, not a raw name, so the posted name gains the naming
                    // prefix that GetContestSettings rebuilds from _clientId.
                    txtPoints.ID = string.Format("curContestItemPointValue{0}", ci.ItemNumber);
                    txtPoints.Text = ci.PointValue.ToString();
                    txtPoints.CssClass = "TextBoxCenterSmall";
                    txtPoints.Attributes.Add("onchange", "javascript:checkTextboxValue(this.name);");
                    cells[1].Controls.Add(txtPoints);
                    LiteralControl lc = new LiteralControl();
                    lc.Text = "<button class=\"button\" onclick=\"javascript:removeItem(this)\">X</button>";
                    // Delete-button IDs are numbered by position, while row IDs use the item
                    // number.
                    lc.ID = "btnDel" + i.ToString();
                    cells[2].Controls.Add(lc);
                    TableRow curRow = new TableRow();
                    curRow.Cells.AddRange(cells);
                    curRow.ID = "_curRow" + ci.ItemNumber.ToString();
                    // These rows are built fresh in this request only; on a later postback their
                    // values arrive as posted form fields, not as controls.
                    this.tblContestItems.Rows.Add(curRow);
                    js.AppendLine(string.Format("addedItems[{0}] = {1};", i, ci.ItemNumber));
                }
                this.Page.ClientScript.RegisterStartupScript(this.GetType(), "setAddedItems", js.ToString(), true);
                js = null;
            }
            // Save, refresh and delete are enabled only for a contest with a positive ID.
            this.btnSaveContest.Enabled = (cd != null && cd.ID > 0);
            this.btnRefreshContest.Enabled = (cd != null && cd.ID > 0);
            this.btnDeleteContest.Enabled = (cd != null && cd.ID > 0);
        }

        private void populateContestList(List<ContestDetails> cd)
        {
            // The collapsed header shows the count, e.g. "3 Contests", and the list's delete
            // button is disabled when there are none.
            cpeContest.CollapsedText = string.Format("{0} Contests", cd.Count);
            btnDeleteListContest.Enabled = cd.Count > 0;
            this.lbAllContests.Items.Clear();
            foreach (ContestDetails d in cd)
                this.lbAllContests.Items.Add(new ListItem(string.Format("{0} ({1})", d.Name, (d.Active ? "Active" : "Inactive")), d.ID.ToString()));
        }

        private void populateItemList(List<ContestItem> ci)
        {
            this.lbAllItems.Items.Clear();
            ListItem li;
            foreach (ContestItem c in ci)
            {
                li = new ListItem();
                // Text such as "12 - Name", with the item number "12" as the value.
                li.Text = string.Format("{0} - {1}", c.ItemNumber, c.ItemName);
                li.Value = c.ItemNumber.ToString();
                this.lbAllItems.Items.Add(li);
            }
        }

        protected void btnLoadList_Click(object sender, EventArgs e)
        {
            LoadItemList();
        }

        protected void btnGetContest_Click(object sender, EventArgs e)
        {
            // With no selection the ID becomes 0 and LoadSelectedContest does nothing.
            int.TryParse(this.lbAllContests.SelectedValue, out _contestID);
            LoadSelectedContest();
        }

        protected void btnDeleteListContest_Click(object sender, EventArgs e)
        {
            // Only a positive selected ID is deleted; the current ID is then cleared and the list
            // rebuilt.
            int.TryParse(this.lbAllContests.SelectedValue, out _contestID);
            if (_contestID > 0)
            {
                DeleteContest(_contestID);
                _contestID = 0;
                LoadContestList();
            }
        }

        protected void btnDeleteContest_Click(object sender, EventArgs e)
        {
            // int.Parse throws if the hidden field is not numeric, and this parse runs outside
            // DeleteContest's try block.
            DeleteContest(int.Parse(this.hdnContestId.Value));
            _contestID = 0;
            LoadContestList();
        }

        /// <summary>
        /// Rebuilds the list and reloads the shown contest from the store, dropping unsaved edits.
        /// </summary>
        protected void btnRefreshContest_Click(object sender, EventArgs e)
        {
            try
            {
                LoadContestList();
                int.TryParse(this.hdnContestId.Value, out _contestID);
                LoadSelectedContest();
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error refreshing contest. " + ex.Message;
            }
        }

        protected void btnAddContest_Click(object sender, EventArgs e)
        {
            _contestID = -1;
            // -1 in the hidden field is what btnSaveContest checks to choose an insert.
            this.hdnContestId.Value = "-1";

            LoadItemList();

            this.txtContestName.Text = string.Empty;
            this.txtContestDescription.Text = string.Empty;
            // Defaults the range to today through tomorrow in "M/d/yyyy" text.
            this.txtContestStartDate.Text = DateTime.Today.ToString("M/d/yyyy");
            this.txtContestEndDate.Text = DateTime.Today.AddDays(1).ToString("M/d/yyyy");
            this.chkContestActive.Checked = true;
            DateTime sodTime = Scoreboard.WebServices.Global.BusinessStartWeekTimeOfDay;
            // The formatted start time must equal one of the 15-minute labels, e.g. "6:00 AM"; a
            // value missing from the drop-down's items makes the SelectedValue setter throw.
            ddlContestStartTime.SelectedValue = sodTime.ToString("h:mm tt");
            ddlContestEndTime.SelectedValue = sodTime.ToString("h:mm tt");
            this.cpeContestDetail.Collapsed = false;
            this.pnlSelectedContestDetails.Enabled = true;
            this.btnDeleteContest.Enabled = false;
            this.btnRefreshContest.Enabled = false;
            this.btnSaveContest.Enabled = true;
            // Sets pageChanged so client script treats the new form as unsaved.
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "newContest", "pageChanged = true;", true);
        }

        protected void btnSaveContest_Click(object sender, EventArgs e)
        {
            int.TryParse(this.hdnContestId.Value, out _contestID);
            // Only -1 inserts; every other value, including 0 from an empty field, goes to update.
            if (_contestID == -1)
            {
                SaveContest(true);
            }
            else
            {
                SaveContest(false);
            }

            // The list is rebuilt so a changed name or active state shows.
            LoadContestList();
        }

        #region Database Update
        protected void DeleteContest(int contestID)
        {
            try
            {
                Scoreboard.BusinessRules.Contests.Delete(contestID);
                // Reloads the same ID, so the form shows whatever GetContest returns for it after
                // the delete.
                LoadContestSettings(contestID);
            }
            catch (Exception ex)
            {
                lblContestMessage.Text = "Error deleting contest. " + ex.Message;
            }
        }
        #endregion
    }
}
