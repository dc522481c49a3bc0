/*
 * Reads and writes site, labor and system settings through DBSystemSettings and DBSite, turning
 * database rows into SiteInformation, SystemSettings, AliveStatusSettings, LaborRule lists and
 * XML. ConvertSettings is the shared parser: it walks rows keyed by TypeID and fills a
 * SystemSettings, creating a labor rule for a type the first time any of its settings appears.
 * GetSystemSettings layers the other site summary tables on top of that parsed result. The XML
 * pair round-trips the SystemSettings table, with the setter writing each TypeID/Value pair and
 * returning a freshly read copy. Labor filters are stored as whole minutes but held in seconds in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.Database;
using Scoreboard.DataObjects;
using System.Xml;
using System.IO;

namespace Scoreboard.BusinessRules
{
    public class Settings
    {
		/// <summary>
		/// Returns only the time portion of the business start time for the passed date
		/// </summary>
		/// <param name="dtCalendarDateTime"></param>
		/// <returns></returns>
		public static DateTime GetBusinessStartTimeOfDay(DateTime dtCalendarDateTime)
		{
			return DBSystemSettings.GetBusinessStartTimeOfDay(dtCalendarDateTime);
		}
		public static DateTime GetBusinessStartWeekTimeOfDay(DateTime dtCalendarDateTime)
		{
			return DBSystemSettings.GetBusinessStartWeekTimeOfDay(dtCalendarDateTime);
		}
		/// <summary>
		/// Both DataTable getters pass the DBSystemSettings result through without reshaping it.
		/// </summary>
		public static DataTable GetLaborSettings()
        {
            return DBSystemSettings.GetLaborSettings();
        }
		public static DataTable GetDataStatistics(DateTime dtCalendarDateTime)
		{
			return DBSystemSettings.GetDataStatistics(dtCalendarDateTime);
		}
		/// <summary>
		/// Delegates to DBSystemSettings.ReprocessCollectedData for the given date and reports no
		/// outcome to the caller.
		/// </summary>
		public static void ReprocessStatistics(DateTime dtCalendarDateTime)
		{
			DBSystemSettings.ReprocessCollectedData(dtCalendarDateTime);
		}
        /// <summary>
        /// Returns false without writing anything when the list is null or empty; otherwise it
        /// writes five settings per rule and returns true regardless of what the individual updates
        /// do. Rule types other than Break and Daily fall through the switch untouched, so a Weekly
        /// rule is not saved here.
        /// </summary>
        public static bool SaveLaborSettings(List<LaborRule> laborRules)
        {
            if (laborRules == null || laborRules.Count == 0) { return false; }
            foreach (LaborRule lr in laborRules)
            {
                switch (lr.Type)
                {
                    case LaborRuleType.Break:
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.BreakListErrorColor, lr.ErrorColor);
                        // Elapsed times go to the database as text converted from seconds by
                        // utils.SecondsToHhMm, while ConvertSettings reads them back with
                        // utils.HhMmSsToSeconds.
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.BreakListErrorTime, utils.SecondsToHhMm(lr.ErrorElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.BreakListWarningColor, lr.WarningColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.BreakListWarningTime, utils.SecondsToHhMm(lr.WarningElapsedTimeSeconds));
                        // The filter is stored in whole minutes by integer division, so 150
                        // seconds is written as 2 and read back by ConvertSettings as 120 seconds.
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.BreakListFilter, Convert.ToString(lr.FilterTimeSeconds / 60));
                        break;
                    case LaborRuleType.Daily:
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.DailyHoursListErrorColor, lr.ErrorColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.DailyHoursListErrorTime, utils.SecondsToHhMm(lr.ErrorElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.DailyHoursListWarningColor, lr.WarningColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.DailyHoursListWarningTime, utils.SecondsToHhMm(lr.WarningElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.DailyHoursListFilter, Convert.ToString(lr.FilterTimeSeconds / 60));
                        break;
                }
            }
            return true;
        }
		
		/// <summary>
		/// Uses the current local time both as the settings date and as the reference point for the
		/// reset-time calculation.
		/// </summary>
		public static SiteInformation GetSiteSettings()
		{
			return GetSiteSettings(DateTime.Now);
		}
		public static SiteInformation GetSiteSettings(DateTime dtCalendarDate)
		{
			SiteInformation returnValue = new SiteInformation();
			string siteName = string.Empty;
			string siteNumber = string.Empty;
			// Starts from midnight of the requested date, so only the stored time of day from the
			// ScoreboardResetTime row is applied to it.
			DateTime dtScoreboardResetTime = new DateTime(dtCalendarDate.Year, dtCalendarDate.Month, dtCalendarDate.Day);

			// Pickup site information
			DataTable dtSystemSettings = DBSystemSettings.GetSystemSettings(dtCalendarDate);
			// Each lookup takes the first matching row; if a setting has no row the array is empty
			// and indexing row[0] throws.
			DataRow[] row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.SiteName));
			siteName = row[0]["Value"].ToString();
			row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.SiteID));
			siteNumber = row[0]["Value"].ToString();
			row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.ScoreboardResetTime));
			// Joins the short date text with the stored time and parses the result using the
			// current culture. With a requested time of 02:00 and a stored reset of 04:00, the
			// reset stays at 04:00 the same day. At 23:00 the same-day 04:00 is already past, so
			// it moves to 04:00 the next day.
			dtScoreboardResetTime = Convert.ToDateTime(string.Format("{0} {1}", dtScoreboardResetTime.ToShortDateString(), row[0]["Value"].ToString()));

			// If time is greater than the scoreboard reset, then we need to set the reset time to be 24 hours later. This will happen when the current
			// time is after midnight and before the 'reset' time.
			if (dtScoreboardResetTime < dtCalendarDate) { dtScoreboardResetTime = dtScoreboardResetTime.AddDays(1); }

			returnValue.SiteName = siteName;
			returnValue.SiteNumber = siteNumber;
			returnValue.ScoreboardResetTime = dtScoreboardResetTime;
            // Echoes the requested date, so the parameterless overload reports the current server
            // time.
            returnValue.CyvoFenLiveServerDateTime = dtCalendarDate;
			return returnValue;
		}
		/// <summary>
		/// Combines the SystemSettings table parsed by ConvertSettings with the other tables of the
		/// same site summary. Every other table is read at Rows[0], so each named table must be
		/// present with at least one row.
		/// </summary>
		public static SystemSettings GetSystemSettings(DateTime dtCalendarDate)
		{
			DataSet ds = DBSite.GetSiteSummary(dtCalendarDate);
			SystemSettings returnValue = ConvertSettings(ds.Tables["SystemSettings"]);
			Scoreboard.DataObjects.Site s = returnValue.Site;

			// ConvertDailyTotals takes the site by ref, and its return value is assigned back to
			// Site.
			returnValue.Site = Site.ConvertDailyTotals(ds.Tables["TotalSalesGuests"], ref s);

			returnValue.Site.CurrentBusinessStartDayTime = Convert.ToDateTime(ds.Tables["BusinessDate"].Rows[0]["CurrentBusinessStartDayTime"]);

			returnValue.Site.OpenTables = Convert.ToInt32(ds.Tables["OpenTables"].Rows[0]["OpenTables"]);

            returnValue.Site.PartiesWaiting = Convert.ToInt32(ds.Tables["PartiesWaiting"].Rows[0]["PartiesWaiting"]);

            returnValue.Site.OpenStations = Convert.ToInt32(ds.Tables["OpenStations"].Rows[0]["OpenStations"]);

            returnValue.Site.ActiveDayPart = Site.ConvertToDayPart(ds.Tables["ActiveDayPart"]);

			s = returnValue.Site;
            // s is refreshed from Site first, so the ref argument carries the totals and counters
            // set above; the returned site again replaces Site.
            returnValue.Site = Site.ConvertDailyProjected(ds.Tables["DailyProjections"], ref s);

			return returnValue;
		}
		/// <summary>
		/// Returns null when no rows come back. Otherwise columns are read by position, with index
		/// 1 as the setting name and index 3 as its value. Unrecognised names are ignored, and
		/// settings without a row keep the object's defaults.
		/// </summary>
		public static AliveStatusSettings GetAliveStatusSettings()
		{
			DataTable results = DBSystemSettings.GetAliveStatusSettings();
			if (results == null || results.Rows.Count == 0) { return null; }

			AliveStatusSettings _settings = new AliveStatusSettings();
			foreach (DataRow row in results.Rows)
				switch (row.ItemArray[1].ToString())
				{
					case "AliveStatusEnabled":
						// bool.Parse and int.Parse throw on text that is not a valid boolean or
						// integer.
						_settings.Enabled = bool.Parse(row.ItemArray[3].ToString());
						break;
					case "AliveStatusHostServer":
						_settings.HostServer = row.ItemArray[3].ToString();
						break;
					case "AliveStatusHostServerPort":
						_settings.HostServerPort = row.ItemArray[3].ToString();
						break;
					case "AliveStatusServiceEndpoint":
						_settings.ServiceEndpoint = row.ItemArray[3].ToString();
						break;
					case "AliveStatusUpdateFrequency":
						_settings.UpdateFrequency = int.Parse(row.ItemArray[3].ToString());
						break;
				}
			return _settings;
		}
		public static XmlDocument GetSystemSettingsXml() { return GetSystemSettingsXml(DateTime.Now); }
		/// <summary>
		/// Serialises the SystemSettings table of the site summary to XML text without its schema,
		/// then loads that text into a new XmlDocument.
		/// </summary>
		public static XmlDocument GetSystemSettingsXml(DateTime dtCalendarDate)
		{
			DataSet ds = DBSite.GetSiteSummary(dtCalendarDate);
			DataTable results = ds.Tables["SystemSettings"];

			XmlDocument _results = new XmlDocument();
			using (StringWriter writer = new StringWriter())
			{
				results.WriteXml(writer, false);
				_results.LoadXml(writer.ToString());
				writer.Close(); writer.Dispose();
			}
			return _results;
		}
		/// <summary>
		/// Expects nodes at /updateSettings/SystemSettings, each with TypeID and Value children. A
		/// TypeID that is non-numeric or not above zero is skipped. Every other pair is written
		/// through the same update call used for labor settings.
		/// </summary>
		public static XmlDocument SetSystemSettingsXml(XmlDocument settingsDoc)
		{
			XmlNodeList settings = settingsDoc.SelectNodes("/updateSettings/SystemSettings");
			foreach (XmlNode node in settings)
			{
				int setting = 0; string value = node.SelectSingleNode("Value").InnerText;
				if (int.TryParse(node.SelectSingleNode("TypeID").InnerText, out setting))
					if (setting > 0)
						DBSystemSettings.UpdateLaborSettings(setting, value);
			}
			// Returns the settings re-read as of the current time rather than echoing the
			// submitted document.
			return GetSystemSettingsXml();
		}

		// Internal conversion
		protected internal static SystemSettings ConvertSettings(DataTable dt)
		{
			// Returns an empty SystemSettings for a null or empty table. Rows are applied in table
			// order, so a repeated TypeID leaves the later row's value. TypeID is unboxed straight
			// to SettingType, and IDs not listed in the switch are ignored.
			SystemSettings ss = new SystemSettings();
			if (dt == null || dt.Rows.Count == 0) { return ss; }

			foreach (DataRow r in dt.Rows)
			{
				// item is reset for each row, so a value never carries over from a previous
				// setting.
				string item = string.Empty; SettingType settingType = (SettingType)r["TypeID"];

				switch (settingType)
				{
					#region Site Information
					case SettingType.BusinessStartTime:
						if (r["value"] != DBNull.Value)
							ss.Site.BusinessStartTime = Convert.ToDateTime(r["value"].ToString());
						break;
					case SettingType.BusinessStartDayOfWeek:
						if (r["value"] != DBNull.Value)
							ss.Site.SetBusinessStartDayOfWeek(r["value"].ToString());
						break;
					case SettingType.SiteName:
						if (r["value"] != DBNull.Value)
							ss.Site.Name = r["value"].ToString();
						break;
					case SettingType.SiteID:
						if (r["value"] != DBNull.Value)
							ss.Site.ID = r["value"].ToString();
						break;
					case SettingType.SiteNumber:
						// SiteNumber is parsed as an int, while SiteID is kept as text.
						if (r["value"] != DBNull.Value)
							ss.Site.SiteNumber = int.Parse(r["value"].ToString());
						break;
					#endregion

					#region Display Properties - Graph
					case SettingType.IntradayDisplayInterval:
						if (r["value"] != DBNull.Value)
							ss.Site.IntradayDisplayInterval = int.Parse(r["value"].ToString());
						break;

					case SettingType.GraphStartTime:
						if (r["value"] != DBNull.Value)
							ss.Site.GraphStartTime = Convert.ToDateTime(r["value"].ToString());
						break;
					case SettingType.GraphEndTime:
						if (r["value"] != DBNull.Value)
							ss.Site.GraphEndTime = Convert.ToDateTime(r["value"].ToString());
						break;
					case SettingType.GraphInterval:
						if (r["value"] != DBNull.Value)
							ss.Site.GraphInterval = int.Parse(r["value"].ToString());
						break;
					#endregion

					#region Display Properties - Lists
					case SettingType.MissingJobTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.MissingJobTitle = r["value"].ToString();
						break;
					case SettingType.FilterPunchOuts:
						if (r["value"] != DBNull.Value)
							ss.Site.FilterDailyPunchOuts = bool.Parse(r["value"].ToString());
						break;
					#endregion

					#region Display Properties - BreakList
					case SettingType.BreakListErrorColor:
					case SettingType.BreakListErrorTime:
					case SettingType.BreakListWarningColor:
					case SettingType.BreakListWarningTime:
					case SettingType.BreakListFilter:
						// The rule is added before the DBNull check, so a Break rule exists
						// whenever any Break setting row is present, even if all its values are
						// null. LaborItem then returns that same instance for each later Break
						// row.
						if (!ss.Contains(LaborRuleType.Break))
							ss.LaborRules.Add(new BreakRule());

						// As with the other settings, a DBNull value is skipped.
						if (r["value"] == DBNull.Value)
							break;
						// Times are converted from text to seconds. The filter is stored in
						// minutes, so a stored 5 becomes 300 seconds, and non-numeric filter text
						// makes int.Parse throw.
						item = r["value"].ToString();
						if(settingType==SettingType.BreakListErrorColor)
							ss.LaborItem(LaborRuleType.Break).ErrorColor = item;
						else if(settingType==SettingType.BreakListErrorTime)
							ss.LaborItem(LaborRuleType.Break).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if(settingType==SettingType.BreakListWarningColor)
							ss.LaborItem(LaborRuleType.Break).WarningColor = item;
						else if (settingType==SettingType.BreakListWarningTime)
							ss.LaborItem(LaborRuleType.Break).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.BreakListFilter)
							ss.LaborItem(LaborRuleType.Break).FilterTimeSeconds = int.Parse(item) * 60;
						break;

					case SettingType.BreakListDisplayTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.BreakListTitle = r["value"].ToString();
						break;

					#endregion

					#region Display Properties - DailyList
					case SettingType.DailyHoursListErrorColor:
					case SettingType.DailyHoursListErrorTime:
					case SettingType.DailyHoursListWarningColor:
					case SettingType.DailyHoursListWarningTime:
					case SettingType.DailyHoursListFilter:
						// Follows the same pattern as the Break block: create the Daily rule once,
						// skip null values, then set the field matching the setting type.
						if (!ss.Contains(LaborRuleType.Daily))
							ss.LaborRules.Add(new DailyRule());

						if (r["value"] == DBNull.Value)
							break;
						item = r["value"].ToString();
						if (settingType == SettingType.DailyHoursListErrorColor)
							ss.LaborItem(LaborRuleType.Daily).ErrorColor = item;
						else if (settingType == SettingType.DailyHoursListErrorTime)
							ss.LaborItem(LaborRuleType.Daily).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.DailyHoursListWarningColor)
							ss.LaborItem(LaborRuleType.Daily).WarningColor = item;
						else if (settingType == SettingType.DailyHoursListWarningTime)
							ss.LaborItem(LaborRuleType.Daily).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.DailyHoursListFilter)
							ss.LaborItem(LaborRuleType.Daily).FilterTimeSeconds = int.Parse(item) * 60;
						break;

					case SettingType.DailyHoursListDisplayTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.DailyListTitle = r["value"].ToString();
						break;

					#endregion

					#region Display Properties - WeeklyList
					case SettingType.WeeklyHoursListErrorColor:
					case SettingType.WeeklyHoursListErrorTime:
					case SettingType.WeeklyHoursListWarningColor:
					case SettingType.WeeklyHoursListWarningTime:
						// Weekly settings have no filter entry, so FilterTimeSeconds keeps
						// whatever a new WeeklyRule starts with. SaveLaborSettings also has no
						// Weekly case, so these values are only read here.
						if (!ss.Contains(LaborRuleType.Weekly))
							ss.LaborRules.Add(new WeeklyRule());

						if (r["value"] == DBNull.Value)
							break;
						item = r["value"].ToString();
						if (settingType == SettingType.WeeklyHoursListErrorColor)
							ss.LaborItem(LaborRuleType.Weekly).ErrorColor = item;
						else if (settingType == SettingType.WeeklyHoursListErrorTime)
							ss.LaborItem(LaborRuleType.Weekly).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.WeeklyHoursListWarningColor)
							ss.LaborItem(LaborRuleType.Weekly).WarningColor = item;
						else if (settingType == SettingType.WeeklyHoursListWarningTime)
							ss.LaborItem(LaborRuleType.Weekly).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						break;

					case SettingType.WeeklyHoursListDisplayTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.WeeklyListTitle = r["value"].ToString();
						break;

					#endregion

					#region Projections
					case SettingType.ProjectedDailySales:
						if (r["value"] != DBNull.Value)
							ss.Site.ProjectedSales = decimal.Parse(r["value"].ToString());
						break;
					case SettingType.ProjectedDailyGuestCount:
						if (r["value"] != DBNull.Value)
							ss.Site.ProjectedGuestCount = decimal.ToInt32(decimal.Parse(r["value"].ToString()));
						break;
					case SettingType.ProjectedDailyLabor100:
						if (r["value"] != DBNull.Value)
							ss.Site.ProjectedLaborHoursPer100 = decimal.Parse(r["value"].ToString());
						break;
					#endregion
				}
			}
			return ss;
		}
    }
}
