/*
 * Lets a user view and edit a week of daily sales, guest count and labor forecasts, one table row
 * per day. Page_Init picks the week from the weekending query string, limited to the previous,
 * current or next business week, and Page_Load loads that week on every request before the button
 * handlers run. populateUI fills the text boxes and attaches masked-edit extenders, while the
 * PreRender handler writes the day labels and the hidden dates that GetForecastSettings reads back
 * when saving. Days before the current business week are shown read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Scoreboard.BusinessRules;
using Scoreboard.DataObjects;
using log4net;

namespace Scoreboard.WebServices.resources.Controls
{
    public partial class Forecast : System.Web.UI.UserControl
    {
        /// <summary>
        /// First day of the week being shown, taken from the query string or else the current
        /// business week.
        /// </summary>
        private DateTime m_ThisWeekStartDate;
        /// <summary>
        /// Start of the current business week including its time of day; LoadForecastSettings
        /// reuses that time.
        /// </summary>
        private DateTime m_BusinessStartOfWeek;

        protected void Page_Init(object sender, EventArgs e)
        {
            // A missing or unparsable value leaves DateTime.MinValue, which the next check
            // replaces.
            DateTime.TryParse(Request.QueryString["weekending"], out m_ThisWeekStartDate);
            lblForecastMessage.Text = "";

            

            m_BusinessStartOfWeek = Global.BusinessStartWeekTimeOfDay;

            if (m_ThisWeekStartDate == new DateTime(1, 1, 1))
                m_ThisWeekStartDate = m_BusinessStartOfWeek;

            ddlWeekSelect.DataSource = LoadWeekList().ToArray();
            ddlWeekSelect.DataBind();
            // A week that is not in the list is treated as no week chosen too.
            if (ddlWeekSelect.Items.FindByValue(m_ThisWeekStartDate.ToShortDateString()) == null)
                m_ThisWeekStartDate = m_BusinessStartOfWeek;
            // Passes the page path and the shown week to the client-side checkPageIsDirty whenever
            // the week selection changes.
            ddlWeekSelect.Attributes.Add("onchange", string.Format("return checkPageIsDirty('{0}', '{1}', this)", Request.ServerVariables["SCRIPT_NAME"], m_ThisWeekStartDate.ToShortDateString()));
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            

            // ToShortDateString is the same format as the list values, so the selection matches an
            // entry.
            ddlWeekSelect.SelectedValue = m_ThisWeekStartDate.ToShortDateString();
            // This runs on postbacks too, so a handler that loads again later overwrites these
            // values.
            LoadForecastSettings(m_ThisWeekStartDate);
            
            // Pressing Enter in the form triggers the save button.
            this.Page.Form.DefaultButton = btnSaveForecast.UniqueID;
  
        }

        protected void btnSaveForecast_Click(object sender, EventArgs e)
        {
            SaveForecast();
        }

        protected void btnCopyLastWeek_Click(object sender, EventArgs e)
        {
            // Only the numbers come from last week; the hidden dates are written from
            // m_ThisWeekStartDate in PreRender, so saving stores them under this week's days.
            LoadForecastSettings(m_ThisWeekStartDate.AddDays(-7));

            // Re-enables the boxes and buttons that populateUI may have locked for past days.
            foreach (TextBox tb in ForecastTextBoxes().Values)
                tb.Enabled = true;

            btnCopyLastWeek.Enabled = true;
            btnSaveForecast.Enabled = true;
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "lastWeekCopy", "pageChanged = true;", true);
        }

        protected void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadForecastSettings(m_ThisWeekStartDate);
        }

        /// <summary>
        /// Walks rows 1, 2, … until no tcForecast{i}1 cell exists (seven here), labeling each row
        /// with the next day from the week start in "ddd, MM/dd/yyyy" form; running in PreRender
        /// means it uses the week as it stands after any handler.
        /// </summary>
        protected void tblForecastSettings_PreRender(object sender, EventArgs e)
        {

            int i = 0;
            DateTime dt = m_ThisWeekStartDate;
            while (true)
            {
                i++;
                var tbl = this.FindControl(string.Format("tcForecast{0}1", i)) as TableCell;
                if (tbl == null)
                    break;
                
                tbl.Text = dt.ToString("ddd, MM/dd/yyyy");

                HiddenField txt = (HiddenField) this.FindControl(string.Format("txtForecast{0}1", i));
                txt.Value = dt.ToShortDateString();
                dt = dt.AddDays(1);
            }

        }

        /// <summary>
        /// Three short-date strings, one week before, the current week and one week after, which
        /// are the drop-down values.
        /// </summary>
        private List<string> LoadWeekList()
        {
            DateTime thisWeek = Global.BusinessStartWeekTimeOfDay;
            List<string> weeks = new List<string>();

            weeks.Add(thisWeek.AddDays(-7).ToShortDateString());
            weeks.Add(thisWeek.ToShortDateString());
            weeks.Add(thisWeek.AddDays(7).ToShortDateString());
            return weeks; 
        }

        private void populateUI(List<DailyForecast> lsDailyForecast)
        {

            // A null or empty list leaves the boxes unchanged.
            if (lsDailyForecast == null || lsDailyForecast.Count == 0)
                return;

            int i = 0;
            var forecastControls = this.ForecastTextBoxes();
            TextBox tb;
            Control masterControl = this.Parent.Controls[0];
            // The i-th forecast fills row i, so the list must be in day order with at most seven
            // entries; an eighth has no key and the indexer throws KeyNotFoundException.
            foreach (DailyForecast df in lsDailyForecast)
            {
                i++;
                tb = forecastControls[string.Format("txtForecast{0}2", i)];
                // Extenders are added to the first child of this control's parent rather than to
                // this control.
                AddMaskedEditControl(masterControl, tb);
                TextBox tb1 = forecastControls[string.Format("txtForecast{0}3", i)];
                AddMaskedEditControl(masterControl, tb1);
                TextBox tb2 = forecastControls[string.Format("txtForecast{0}4", i)];
                AddMaskedEditControl(masterControl, tb2);
                
                if (tb != null)
                    tb.Text = df.TotalSales.ToString("0.00");
                if (tb1 != null)
                    tb1.Text = df.TotalGuestCount.ToString("0");
                if (tb2 != null)
                    tb2.Text = df.TotalLabor100.ToString("0.00");

                // The format-and-parse round trip drops the time, so any day before midnight of
                // the business start day is locked, and saving or copying is disabled for the
                // whole view.
                if (df.BusinessDate < DateTime.Parse(m_BusinessStartOfWeek.ToString("M/d/yyyy")))
                {
                    tb.Enabled = false;
                    tb1.Enabled = false;
                    tb2.Enabled = false;
                    btnCopyLastWeek.Enabled = false;
                    btnSaveForecast.Enabled = false;
                }
                else
                {
                    tb.Attributes.Add("onchange", "javascript:checkTextboxValue(this.name);");
                    tb1.Attributes.Add("onchange", "javascript:checkTextboxValue(this.name);");
                    tb2.Attributes.Add("onchange", "javascript:checkTextboxValue(this.name);");
                }
                forecastControls[string.Format("txtForecast{0}2", i)] = tb;
                forecastControls[string.Format("txtForecast{0}3", i)] = tb1;
                forecastControls[string.Format("txtForecast{0}4", i)] = tb2;
            }
        }

        /// <summary>
        /// The ID swap turns e.g. txtForecast23 into ftbForecast23, and an existing extender is
        /// left alone so repeated loads in one request add no duplicate.
        /// </summary>
        private void AddMaskedEditControl(Control parentControl, TextBox forecastControl)
        {
            string maskedEditId = forecastControl.ID.Replace("txtF", "ftbF");
            if (parentControl.FindControl(maskedEditId) == null)
            {
                AjaxControlToolkit.MaskedEditExtender maskedEditExtender = new AjaxControlToolkit.MaskedEditExtender();
                maskedEditExtender.ID = maskedEditId;
                // Both prefixes have the same length, so this takes the last character of the box
                // ID: column 3, guest count, gets a whole-number mask, and the other columns get
                // two decimals with a left money symbol.
                if (forecastControl.ID.Substring(maskedEditId.Length - 1) == "3")
                {
                    maskedEditExtender.Mask = "999999";
                }
                else
                {
                    maskedEditExtender.Mask = "999999.99";
                    maskedEditExtender.DisplayMoney = AjaxControlToolkit.MaskedEditShowSymbol.Left;
                }
                maskedEditExtender.InputDirection = AjaxControlToolkit.MaskedEditInputDirection.RightToLeft;
                maskedEditExtender.MaskType = AjaxControlToolkit.MaskedEditType.Number;
                maskedEditExtender.AutoComplete = false;
                maskedEditExtender.TargetControlID = forecastControl.ID;
                parentControl.Controls.Add(maskedEditExtender);
            }
        }

        /// <summary>
        /// 21 entries keyed by ID for rows 1–7, with column 2 for sales, 3 for guests and 4 for
        /// labor; a control that is not found is stored as null.
        /// </summary>
        private Dictionary<string, TextBox> ForecastTextBoxes()
        {
            Dictionary<string, TextBox> txt = new Dictionary<string, TextBox>();
            for (int i = 1; i < 8; i++)
            {
                txt.Add(string.Format("txtForecast{0}2", i), (TextBox) this.FindControl(string.Format("txtForecast{0}2", i)));
                txt.Add(string.Format("txtForecast{0}3", i), (TextBox) this.FindControl(string.Format("txtForecast{0}3", i)));
                txt.Add(string.Format("txtForecast{0}4", i), (TextBox) this.FindControl(string.Format("txtForecast{0}4", i)));
            }

            return txt;
        }

        private void LoadForecastSettings(DateTime dtForecastWeek)
        {
            // Keeps the chosen date but takes the time from the business start, e.g. a week day
            // plus a 06:00:00 start gives that day at 06:00:00.
            DateTime dt = new DateTime(dtForecastWeek.Year, dtForecastWeek.Month, dtForecastWeek.Day, m_BusinessStartOfWeek.Hour, m_BusinessStartOfWeek.Minute, m_BusinessStartOfWeek.Second);
            try
            {
                populateUI(Scoreboard.BusinessRules.Forecast.GetDailySummaryByWeek(dt));
            }
            catch (Exception ex)
            {
                lblForecastMessage.Text = "Forecast Not Saved. Please verify your input." + ex.Message.ToString();
            }
        }

        /// <summary>
        /// Parse errors and store errors land in the same catch, and the exception detail is not
        /// shown.
        /// </summary>
        private void SaveForecast()
        {
            
            List<DailyForecast> dtForecastSettings = null;
            try
            {
                dtForecastSettings = GetForecastSettings();
                Scoreboard.BusinessRules.Forecast.UpdateDailyProjections(dtForecastSettings);
                lblForecastMessage.Text = "Forecast Saved";
            }
            catch (Exception)
            {
                lblForecastMessage.Text = "Forecast Not Saved. Please verify your input.";
            }
        }

        private List<DailyForecast> GetForecastSettings()
        {
            List<DailyForecast> dtForecastSettings = new List<DailyForecast>();
            var forecastControls = ForecastTextBoxes();
            int i = 0;
            // Stops at the first missing hidden date field; decimal.Parse throws on empty or
            // non-numeric text, which aborts the whole save, and guest count is parsed as a
            // decimal too.
            while (true)
            {
                i++;

                HiddenField txtDate = (HiddenField) this.FindControl(string.Format("txtForecast{0}1", i));
                if (txtDate == null)
                    break;

                DailyForecast df = new DailyForecast();
                df.BusinessDate = DateTime.Parse(txtDate.Value);

                TextBox txtSales = forecastControls[string.Format("txtForecast{0}2", i)];
                TextBox txtGuestCount = forecastControls[string.Format("txtForecast{0}3", i)];
                TextBox txtLabor100 = forecastControls[string.Format("txtForecast{0}4", i)];

                if (txtSales != null)
                    df.TotalSales = decimal.Parse(txtSales.Text);
                if (txtGuestCount != null)
                    df.TotalGuestCount = decimal.Parse(txtGuestCount.Text);
                if (txtLabor100 != null)
                    df.TotalLabor100 = decimal.Parse(txtLabor100.Text);

                dtForecastSettings.Add(df);
            }
            return dtForecastSettings;
        }
    }
}
