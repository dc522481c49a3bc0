/*
 * Shows system settings from an XML document in a DataGrid, giving each row a dropdown, hour and
 * minute pickers or a text box according to its SettingTypeID, and writes edited values back. On
 * the first request, or when the session has no copy, the XML comes from the business rules; on
 * later postbacks it comes from the session key "systemSettings". DataBind turns the XML into a
 * DataSet and binds the grid, which raises dgSettings_ItemDataBound for each row. Saving goes
 * through the grid rows, checks each value by its type, sends the valid ones as an updateSettings
 * document, stores the returned XML in the session and binds again. _daysofweek must be filled
 * before binding or saving, because both read it.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Xml;
using System.Web.UI.WebControls;
using System.Web.UI;


using Scoreboard.DataObjects;
using Scoreboard.BusinessRules;
using System.Data;
using AjaxControlToolkit;
using System.IO;
using System.Text;

#endregion

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Settings : System.Web.UI.UserControl
    {
        /// <summary>
        /// Holds the seven day names. The dropdown items come from it, and saved day values are
        /// checked against it.
        /// </summary>
        List<String> _daysofweek = new List<String>();
        /// <summary>
        /// Set to the DataSet that DataBind last read.
        /// </summary>
        DataSet _ds;
        /// <summary>
        /// These three lists are built again for each time row during item binding.
        /// </summary>
        List<ListItem> _minutesList;
        List<ListItem> _dayHoursList;
        List<ListItem> _weekHoursList;

        /// <summary>
        /// ASP.NET raises Load before postback events, so the grid has already been bound from the
        /// session copy when btnSave_Click runs.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            LoadSettings();
        }


        /// <summary>
        /// The names are matched case-sensitively when saving, so "monday" is rejected.
        /// </summary>
        private void LoadDaysOfWeek()
        {
            _daysofweek = new List<String>();
            _daysofweek.Add("Sunday");
            _daysofweek.Add("Monday");
            _daysofweek.Add("Tuesday");
            _daysofweek.Add("Wednesday");
            _daysofweek.Add("Thursday");
            _daysofweek.Add("Friday");
            _daysofweek.Add("Saturday");
        }

        /// <summary>
        /// Fills the day names before binding, because dgSettings_ItemDataBound reads them to build
        /// the day dropdown.
        /// </summary>
        private void LoadSettings()
        {
            LoadDaysOfWeek();

            XmlDocument systemSettingsXml = new XmlDocument();

            // Fresh settings are read on a first request, or when the session copy is gone, for
            // example after the session expired; a postback otherwise reuses the copy.
            if (!Page.IsPostBack || Session["systemSettings"] == null)
            {
                systemSettingsXml = Scoreboard.BusinessRules.Settings.GetSystemSettingsXml(DateTime.Now);
                Session["systemSettings"] = systemSettingsXml;
            }
            else
            {
                systemSettingsXml = (XmlDocument)Session["systemSettings"];
            }

            DataBind(systemSettingsXml);
        }

        /// <summary>
        /// Saves the modified values
        /// </summary>
        private void SaveSettings()
        {
            // UpdateXML stays empty if writing fails before sw.ToString(), and then nothing is
            // sent.
            String UpdateXML = String.Empty;
            string errorUpdate = string.Empty;

            bool blnExecute;
            int intValue;

            try
            {
                using (System.IO.StringWriter sw = new System.IO.StringWriter())
                {
                    using (XmlTextWriter writer = new XmlTextWriter(sw))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("updateSettings");
                        // For each valid row the output gets
                        // <SystemSettings><TypeID>…</TypeID><Value>…</Value></SystemSettings>
                        // inside <updateSettings>.
                        foreach (DataGridItem row in dgSettings.Items)
                        {
                            string validityError = string.Empty;
                            string settingValue = string.Empty;
                            int typeID = 1;
                            
                            // TryParse writes 0 on failure, so the starting value of 1 does not
                            // survive a failed parse.
                            int.TryParse(((HiddenField)row.FindControl("SettingTypeID")).Value, out typeID);
                            
                            blnExecute = true;



                            #region Validate and Format SettingObtion
                            // The UI type decides how the value is read back from the row's
                            // control and checked.
                            switch ((SettingUIType)typeID)
                            {
                                case SettingUIType.Boolean:
                                    bool blnValue;
                                    // bool.TryParse ignores case, and any other text gives false,
                                    // so the saved value is always "True" or "False".
                                    bool.TryParse(((DropDownList)row.FindControl("ddlSettingValue")).SelectedValue, out blnValue);
                                    settingValue = blnValue.ToString();
                                    break;

                                case SettingUIType.DaysOfWeek:
                                    settingValue = ((DropDownList)row.FindControl("ddlSettingValue")).SelectedValue;
                                    // Only an exact name such as "Tuesday" passes; any other value
                                    // adds "Invalid Day of Week" for this row.
                                    blnExecute = _daysofweek.Contains(settingValue);
                                    validityError = "Invalid Day of Week";
                                    break;

                                case SettingUIType.HoursAndMinutesDay:
                                case SettingUIType.HoursAndMinutesWeek:
                                    int hourInt = -1;
                                    int minInt = -1;

                                    // With &&, the minutes are not parsed when the hours fail.
                                    if (!(int.TryParse(((DropDownList)row.FindControl("ddlSettingHours")).SelectedValue, out hourInt) && int.TryParse(((DropDownList)row.FindControl("ddlSettingMinutes")).SelectedValue, out minInt)))
                                    {
                                        blnExecute = false;
                                        validityError = "Invalid Time";
                                    }
                                    else if ( (typeID == (int)SettingUIType.HoursAndMinutesDay && (hourInt > 23 ||hourInt < 0)) || hourInt>167||  minInt<0||minInt>59)
                                    {
                                        // Day times need hours 0–23, either type rejects hours
                                        // above 167, and minutes must be 0–59. For example, 24:10
                                        // fails for a day time, while 100:15 passes for a week
                                        // time.
                                        blnExecute = false;
                                        validityError = "Time Outside Boundaries";
                                    }
                                    else
                                    {
                                        // The raw dropdown strings are joined, so two-digit items
                                        // like "07" and "05" are saved as "07:05".
                                        settingValue = String.Format("{0}:{1}", ((DropDownList)row.FindControl("ddlSettingHours")).SelectedValue,
                                            ((DropDownList)row.FindControl("ddlSettingMinutes")).SelectedValue);
                                    }
                                    break;

                                case SettingUIType.Integer:
                                    intValue = -1;
                                    // Make sure we have an int!
                                    blnExecute = int.TryParse(((TextBox)row.FindControl("txtSettingValue")).Text, out intValue);
                                    if (blnExecute)
                                    {
                                        // The parsed number is written back out, so " +42 " is
                                        // saved as "42".
                                        settingValue = intValue.ToString();
                                    }
                                    else
                                    {
                                        validityError = "Invalid Integer";
                                    }
                                    break;

                                case SettingUIType.Color:
                                    settingValue = ((TextBox)row.FindControl("txtSettingValue")).Text.Trim();
                                    // Every '#' is removed and one is put in front, so "##ff00aa"
                                    // and "ff00aa" both give "#ff00aa"; case is kept.
                                    settingValue = "#" + settingValue.Replace("#", "");
                                    break;
                                default:
                                    settingValue = ((TextBox)row.FindControl("txtSettingValue")).Text.Trim();
                                    break;
                            }
                            #endregion

                            // "TypeID" identifies the setting being saved; "SettingTypeID" only
                            // chose how the value was read.
                            HiddenField TypeIDHiddenField = (HiddenField)row.FindControl("TypeID");
                            
                            // Do we update the database?
                            if (blnExecute)
                            {
                                writer.WriteStartElement("SystemSettings");
                                writer.WriteElementString("TypeID", TypeIDHiddenField.Value.ToString());
                                writer.WriteElementString("Value", settingValue);
                                writer.WriteEndElement();
                            }
                            else
                            {
                                // If there is an error, update the message...
                                errorUpdate += string.Format("<br/>{0}: {1}", ((HiddenField)row.FindControl("TypeName")).Value, validityError);
                            }
                        }
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                        writer.Flush();
                        writer.Close();
                        
                    }
                    // The XML is taken only after the writer has closed, so all end tags are in
                    // the string.
                    sw.Flush();
                    UpdateXML = sw.ToString();
                }
            }
            catch (Exception ex)
            {
                // When this is reached, UpdateXML is still empty, so no update is sent.
                errorUpdate += "Error updating system settings [PARSE]. " + ex.Message;
            }
            // The session copy is bound again when nothing is sent or the send fails.
            XmlDocument systemSettingsXml = (XmlDocument)Session["systemSettings"];

            // When every row fails, the string still holds an empty updateSettings element, and it
            // is still sent.
            if (UpdateXML != string.Empty)
            {
                XmlDocument updateSettingsXml = new XmlDocument();
                updateSettingsXml.LoadXml(UpdateXML);
                try
                {
                    // The returned document replaces the session copy, so later postbacks show the
                    // saved values.
                    systemSettingsXml = Scoreboard.BusinessRules.Settings.SetSystemSettingsXml(updateSettingsXml);
                    Session["systemSettings"] = systemSettingsXml;
                }
                catch (Exception ex)
                {
                    errorUpdate += "Error updating system settings [SEND]. " + ex.Message;
                }
            }
            // The text is appended, so messages from earlier saves stay on the label.
            lblSettingsMessage.Text += errorUpdate;
            DataBind(systemSettingsXml);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            SaveSettings();
        }

        /// <summary>
        /// The postback alone runs Page_Load, which binds the grid again from the session copy.
        /// </summary>
        protected void btnRefresh_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This event allows us to control the Control types to present the user with the correct control for the job.
        /// </summary>
        protected void dgSettings_ItemDataBound(object sender, DataGridItemEventArgs e)
        {
            #region DataBinding
            // get the current row
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // cast the DataItem to a DataRowView instance
                object item = e.Item.DataItem;

                // Rows with no data item keep their markup defaults.
                if (item == null)
                {
                    return;
                }

                // identify the textbox and dropdownlist objects
                Control textBoxContainer = e.Item.FindControl("typeTextInput");
                // Each row has three input containers, and only the one that fits the type is
                // shown.
                Control dropDownContainer = e.Item.FindControl("typeDropDown");
                Control timeControlContainer = e.Item.FindControl("typeTimeInput");

                int typeId=1;
                // TryParse writes 0 on failure, so a non-numeric SettingTypeID gives type 0, not
                // 1.
                int.TryParse(((DataRowView)item).Row["SettingTypeID"].ToString(), out typeId);

                SettingUIType settingType = (SettingUIType)typeId;

                switch (settingType)
                {
                    case SettingUIType.DaysOfWeek:
                    case SettingUIType.Boolean:
                        #region Boolean and DayOfWeek
                        // The Boolean and day types share one dropdown; only the items differ.
                        DropDownList dropDownListOV = (DropDownList)dropDownContainer.FindControl("ddlSettingValue");
                        textBoxContainer.Visible = false;
                        dropDownContainer.Visible = true;
                        timeControlContainer.Visible = false;
                        switch (settingType)
                        {
                            case SettingUIType.Boolean:
                                // These texts match bool.ToString(), so a stored "True" or "False"
                                // is selected and saved as is.
                                dropDownListOV.Items.Add(new ListItem("True"));
                                dropDownListOV.Items.Add(new ListItem("False"));
                                break;
                            case SettingUIType.DaysOfWeek:
                                // LoadSettings filled _daysofweek before DataBind, so all seven
                                // names are here.
                                foreach (String s in _daysofweek)
                                {
                                    dropDownListOV.Items.Add(new ListItem(s));
                                }
                                break;
                        }
                        dropDownListOV.SelectedValue = (string)((DataRowView)item).Row["Value"];
                        // The client handler gets the control's name when the selection changes.
                        dropDownListOV.Attributes.Add("onchange", "javascript:changeTextboxValue(this.name);");
                        break;
                        #endregion
                    case SettingUIType.HoursAndMinutesDay:
                    case SettingUIType.HoursAndMinutesWeek:
                        #region TimeOfDay and TimeOfWeek
                        textBoxContainer.Visible = false;
                        dropDownContainer.Visible = false;
                        timeControlContainer.Visible = true;
                        // The value is split on the first ':', so "167:30" gives hours "167" and
                        // minutes "30"; a value with no ':' makes Substring throw.
                        string value = (string)((DataRowView)item).Row["Value"];
                        string valueHr = value.Substring(0, value.IndexOf(":"));
                        string valueMin = value.Substring(value.IndexOf(":") + 1);
                        // FindControl searches the naming container, so if these containers are
                        // not naming containers themselves, a lookup through dropDownContainer
                        // finds controls anywhere in the same row.
                        DropDownList hourDropDown = (DropDownList)dropDownContainer.FindControl("ddlSettingHours");
                        DropDownList minutesDropDown = (DropDownList)dropDownContainer.FindControl("ddlSettingMinutes");

                        _minutesList = new List<ListItem>();
                        // The minutes run "00" to "59", so a stored minute is only selected when
                        // it has two digits.
                        for (int i = 0; i < 60; i++)
                        {
                            _minutesList.Add(new ListItem(i.ToString("00")));
                        }
                        minutesDropDown.Items.AddRange(_minutesList.ToArray());
                        minutesDropDown.SelectedValue = valueMin;
                        minutesDropDown.Attributes.Add("onchange", "javascript:changeTextboxValue(this.name);");

                        _dayHoursList = new List<ListItem>();
                        _weekHoursList = new List<ListItem>();

                        // One loop builds both lists: "00"–"23" for day times and "00"–"167" for
                        // week times.
                        for (int j = 0; j < 168; j++)
                        {
                            if (j < 24)
                            {
                                _dayHoursList.Add(new ListItem(j.ToString("00")));
                            }
                            _weekHoursList.Add(new ListItem(j.ToString("00")));
                        }

                        if (settingType == SettingUIType.HoursAndMinutesDay)
                        {
                            hourDropDown.Items.AddRange(_dayHoursList.ToArray());
                        }
                        else
                        {
                            hourDropDown.Items.AddRange(_weekHoursList.ToArray());
                        }

                        // The stored hour must match the list's text, for example "07" rather than
                        // "7".
                        hourDropDown.SelectedValue = valueHr;
                        hourDropDown.Attributes.Add("onchange", "javascript:changeTextboxValue(this.name);");

                        break;
                    #endregion
                    // Color, Integer and any other type get the text box.
                    default:
                        textBoxContainer.Visible = true;
                        dropDownContainer.Visible = false;
                        timeControlContainer.Visible = false;
                        TextBox textBox = (TextBox)dropDownContainer.FindControl("txtSettingValue");
                        switch (settingType)
                        {
                            case SettingUIType.Color:
                                // Only "red", "yellow" and blank are mapped to hex; other names
                                // are left as they are.
                                switch (textBox.Text.Trim().ToLower())
                                {
                                    case "red":
                                        textBox.Text="FF0000";
                                        break;
                                    case "yellow":
                                        textBox.Text = "FFFF00";
                                        break;
                                    case "":
                                        textBox.Text = "000000";
                                        break;
                                }
                                // The '#' is removed here and put back by SaveSettings, so
                                // "#ff00aa" is shown as "FF00AA" and saved as "#FF00AA".
                                textBox.Text = textBox.Text.Replace("#", "").ToUpper();

                                Panel pnlSampleColor = (Panel)dropDownContainer.FindControl("pnlSampleColor");
                                pnlSampleColor.Visible = true;
                                // Six characters are allowed, one hex value with no '#'.
                                textBox.MaxLength = 6;
                                textBox.Style.Add("width", "70px");
                                textBox.Style.Add("float", "right");

                                // The color picker writes into the text box, shows the color in
                                // the panel and opens when the panel is clicked.
                                ColorPickerExtender extender = new ColorPickerExtender();
                                extender.TargetControlID = textBox.ID;
                                extender.SampleControlID = pnlSampleColor.ID;
                                extender.PopupButtonID = pnlSampleColor.ID;
                                extender.OnClientColorSelectionChanged = "colorChanged";
                                textBoxContainer.Controls.Add(extender);


                                FilteredTextBoxExtender filteredExtender3 = new FilteredTextBoxExtender();
                                filteredExtender3.TargetControlID = textBox.ID;
                                // Only uppercase hex digits can be typed, which matches the
                                // uppercased value above.
                                filteredExtender3.ValidChars = "ABCDEF0123456789";
                                filteredExtender3.FilterType = FilterTypes.Custom;
                                textBoxContainer.Controls.Add(filteredExtender3);

                                break;
                            case SettingUIType.Integer:
                                FilteredTextBoxExtender filteredExtender1 = new FilteredTextBoxExtender();
                                filteredExtender1.TargetControlID = textBox.ID;
                                // Only digits can be typed in the browser, so a minus sign cannot
                                // be entered even though the save step would accept one.
                                filteredExtender1.FilterType = FilterTypes.Numbers;
                                textBoxContainer.Controls.Add(filteredExtender1);

                                break;
                            default:
                                // Text longer than 255 characters is shown in a two-line box.
                                if (textBox.Text.Length > 255)
                                {
                                    textBox.TextMode = TextBoxMode.MultiLine;
                                    textBox.Style.Add("text-align", "left");
                                    textBox.Height = 30;
                                }
                                break;
                        }

                        break;
                }
            }
            #endregion
        }
        /// <summary>
        /// Loads the settings XML into a new DataSet and binds the grid to a filtered view of its
        /// first table.
        /// </summary>
        private void DataBind(System.Xml.XmlDocument scoreboardSettings)
        {
            // read the xml string into the table and set the 
            // table as the data source
            DataSet ds = new DataSet();
            // ReadXml works out the tables from the XML itself, and Tables[0] is the first table
            // it creates.
            ds.ReadXml(new System.Xml.XmlNodeReader(scoreboardSettings));

            _ds = ds;
            DataView DV = new DataView(ds.Tables[0]);
            // Rows with TypeID 100, 101 or 102 are hidden. Because saving reads only the grid
            // rows, these settings are never sent back.
            DV.RowFilter = "TypeID NOT IN (100,101,102)";
            dgSettings.DataSource = DV;
            dgSettings.DataBind();
        }

        /// <summary>
        /// Puts a space before an ASCII character between 58 and 95 that does not follow another
        /// such character, e.g. "StartTime" gives "Start Time" and "SiteID" gives "Site ID".
        /// </summary>
        public string FixSettingLabel(string label)
        {
            // For example, "Max_Value" gives "Max _Value": '_' (95) is in the range and gets a
            // space, and 'V' after it does not.
            string output = string.Empty;
            byte[] array;
            // ASCII encoding turns any non-ASCII character into '?' (63), which is inside the
            // range, so it can get a space.
            array= System.Text.Encoding.ASCII.GetBytes(label);
            bool prependSpace = false;
            foreach (byte c in array)
            {
                //between 48 (0) and 57 (9), 65 (A) and 90 (Z) and 97 (a) and 122 (z)
                if (c>57&&c<96&&!prependSpace) {
                    //between 0-9 and A-Z
                    output += " ";
                    // A run of characters in the range gets only one space, so "ID" stays
                    // together.
                    prependSpace = true;
                }
                else{
                  // Any character outside the range resets the flag, so the next character in the
                  // range gets a space again.
                  prependSpace = c>57&&c<96;
                }
                output += (char)c;
            }
            
            // Trim removes the space added before a leading capital, so "Start" gives "Start", not
            // " Start".
            return output.Trim();

        }


    }
}
