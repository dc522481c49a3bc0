using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.Database;
using Scoreboard.DataObjects;
using System.Xml;
using System.IO;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Static business-rule facade over the settings tables; it keeps no state and every call goes
    /// straight to the database layer.
    /// </summary>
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
		public static DataTable GetLaborSettings()
        {
            return DBSystemSettings.GetLaborSettings();
        }
		public static DataTable GetDataStatistics(DateTime dtCalendarDateTime)
		{
			return DBSystemSettings.GetDataStatistics(dtCalendarDateTime);
		}
		public static void ReprocessStatistics(DateTime dtCalendarDateTime)
		{
			DBSystemSettings.ReprocessCollectedData(dtCalendarDateTime);
		}
        public static bool SaveLaborSettings(List<LaborRule> laborRules)
        {
            // A null or empty list writes nothing and returns false; any non-empty list returns
            // true even if no rule matched a handled type.
            if (laborRules == null || laborRules.Count == 0) { return false; }
            foreach (LaborRule lr in laborRules)
            {
                // Only break and daily rules are persisted here; any other rule type in the list
                // is skipped without a write.
                switch (lr.Type)
                {
                    case LaborRuleType.BreakList:
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseBreakListColorErr, lr.ErrorColor);
                        // Durations are stored as hours and minutes text, so any leftover seconds
                        // are lost on save.
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseBreakListDurationErr, utils.SecondsToHhMm(lr.ErrorElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseBreakListColorWarn, lr.WarningColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseBreakListDurationWarn, utils.SecondsToHhMm(lr.WarningElapsedTimeSeconds));
                        // Integer division truncates, so a filter of 150 seconds is stored as 2
                        // minutes and reads back as 120 seconds.
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseBreakListMinutesOn, Convert.ToString(lr.FilterTimeSeconds / 60));
                        break;
                    case LaborRuleType.DailyList:
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseDailyListColorErr, lr.ErrorColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseDailyListDurationErr, utils.SecondsToHhMm(lr.ErrorElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseDailyListColorWarn, lr.WarningColor);
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseDailyListDurationWarn, utils.SecondsToHhMm(lr.WarningElapsedTimeSeconds));
                        DBSystemSettings.UpdateLaborSettings((int)SettingType.UseDailyListMinutesOn, Convert.ToString(lr.FilterTimeSeconds / 60));
                        break;
                }
            }
            return true;
        }
		
		public static SiteInformation GetSiteSettings()
		{
			return GetSiteSettings(DateTime.Now);
		}
		public static SiteInformation GetSiteSettings(DateTime dtCalendarDate)
		{
			SiteInformation returnValue = new SiteInformation();
			string siteName = string.Empty;
			string siteNumber = string.Empty;
			DateTime dtScoreboardResetTime = new DateTime(dtCalendarDate.Year, dtCalendarDate.Month, dtCalendarDate.Day);

			// Pickup site information
			DataTable dtSystemSettings = DBSystemSettings.GetSystemSettings(dtCalendarDate);
			// Each lookup takes the first match and assumes the setting row exists; a missing row
			// makes row[0] throw.
			DataRow[] row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.SiteName));
			siteName = row[0]["Value"].ToString();
			row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.SiteNumber));
			siteNumber = row[0]["Value"].ToString();
			row = dtSystemSettings.Select(string.Format("TypeID={0}", (int)SettingType.ScoreboardResetTime));
			// The reset time of day is joined to the calendar date, so a value of 04:00 on the 5th
			// gives 04:00 on the 5th, parsed with current culture rules.
			dtScoreboardResetTime = Convert.ToDateTime(string.Format("{0} {1}", dtScoreboardResetTime.ToShortDateString(), row[0]["Value"].ToString()));

			// If time is greater than the scoreboard reset, then we need to set the reset time to be 24 hours later. This will happen when the current
			// time is after midnight and before the 'reset' time.
			if (dtScoreboardResetTime < dtCalendarDate) { dtScoreboardResetTime = dtScoreboardResetTime.AddDays(1); }

			returnValue.SiteName = siteName;
			returnValue.SiteNumber = siteNumber;
			returnValue.ScoreboardResetTime = dtScoreboardResetTime;
            // The server time reported to clients is the date passed in, not the reset time.
            returnValue.CyvoFenLiveServerDateTime = dtCalendarDate;
			return returnValue;
		}
		public static SystemSettings GetSystemSettings(DateTime dtCalendarDate)
		{
			DataSet ds = DBSite.GetSiteSummary(dtCalendarDate);
			SystemSettings returnValue = ConvertSettings(ds.Tables["SystemSettings"]);
			Scoreboard.DataObjects.Site s = returnValue.Site;

			// Daily totals are merged into the site built from settings, so ConvertSettings must
			// run first.
			returnValue.Site = Site.ConvertDailyTotals(ds.Tables["TotalSalesGuests"], ref s);

			// Each summary table is read at row zero; an empty result table throws rather than
			// leaving a default.
			returnValue.Site.CurrentBusinessStartDayTime = Convert.ToDateTime(ds.Tables["BusinessDate"].Rows[0]["CurrentBusinessStartDayTime"]);

			returnValue.Site.OpenTables = Convert.ToInt32(ds.Tables["OpenTables"].Rows[0]["OpenTables"]);

            returnValue.Site.PartiesWaiting = Convert.ToInt32(ds.Tables["PartiesWaiting"].Rows[0]["PartiesWaiting"]);

            returnValue.Site.OpenStations = Convert.ToInt32(ds.Tables["OpenStations"].Rows[0]["OpenStations"]);

            returnValue.Site.ActiveDayPart = Site.ConvertToDayPart(ds.Tables["ActiveDayPart"]);

			// The site is re-read here because ConvertDailyTotals may return a different instance
			// than the one passed by ref.
			s = returnValue.Site;
            // Projections from the database are applied last and can overwrite projected values
            // taken from the settings rows.
            returnValue.Site = Site.ConvertDailyProjected(ds.Tables["DailyProjections"], ref s);

			return returnValue;
		}
		public static AliveStatusSettings GetAliveStatusSettings()
		{
			DataTable results = DBSystemSettings.GetAliveStatusSettings();
			// No rows gives null rather than a default object, so callers must check for null.
			if (results == null || results.Rows.Count == 0) { return null; }

			AliveStatusSettings _settings = new AliveStatusSettings();
			// Rows are matched by the name in column 1 and the value in column 3; unknown names
			// are ignored and a later duplicate overwrites an earlier one.
			foreach (DataRow row in results.Rows)
				switch (row.ItemArray[1].ToString())
				{
					case "AliveStatusEnabled":
						// bool.Parse and int.Parse throw on malformed values, so one bad row
						// aborts the whole load.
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
		public static XmlDocument GetSystemSettingsXml(DateTime dtCalendarDate)
		{
			DataSet ds = DBSite.GetSiteSummary(dtCalendarDate);
			DataTable results = ds.Tables["SystemSettings"];

			XmlDocument _results = new XmlDocument();
			using (StringWriter writer = new StringWriter())
			{
				// Schema is left out, so the XML carries only the row data.
				results.WriteXml(writer, false);
				_results.LoadXml(writer.ToString());
				writer.Close(); writer.Dispose();
			}
			return _results;
		}
		public static XmlDocument SetSystemSettingsXml(XmlDocument settingsDoc)
		{
			// Only SystemSettings children of an updateSettings root are read; other nodes are
			// ignored.
			XmlNodeList settings = settingsDoc.SelectNodes("/updateSettings/SystemSettings");
			foreach (XmlNode node in settings)
			{
				// A node without a Value or TypeID child makes SelectSingleNode return null and
				// the InnerText access throws.
				int setting = 0; string value = node.SelectSingleNode("Value").InnerText;
				// Non-numeric or non-positive type ids are skipped, so a zero id never reaches the
				// database.
				if (int.TryParse(node.SelectSingleNode("TypeID").InnerText, out setting))
					if (setting > 0)
						DBSystemSettings.UpdateLaborSettings(setting, value);
			}
			// The result reflects the current date, not the date the settings were read for.
			return GetSystemSettingsXml();
		}

		// Internal conversion
		protected internal static SystemSettings ConvertSettings(DataTable dt)
		{
			SystemSettings ss = new SystemSettings();
			// Null or empty input still yields a usable object with default site and labor values.
			if (dt == null || dt.Rows.Count == 0) { return ss; }

			foreach (DataRow r in dt.Rows)
			{
				// The cast assumes TypeID is stored as an int; an id with no enum member falls
				// through the switch and is ignored.
				string item = string.Empty; SettingType settingType = (SettingType)r["TypeID"];

				switch (settingType)
				{
					#region Site Information
					case SettingType.BusinessStartTime:
						if (r["value"] != DBNull.Value)
							ss.Site.BusinessStartTime = Convert.ToDateTime(r["value"].ToString());
						break;
					case SettingType.BusinessStartDay:
						if (r["value"] != DBNull.Value)
							ss.Site.SetBusinessStartDayOfWeek(r["value"].ToString());
						break;
					case SettingType.SiteName:
						if (r["value"] != DBNull.Value)
							ss.Site.Name = r["value"].ToString();
						break;
					case SettingType.SiteNumber:
						if (r["value"] != DBNull.Value)
							ss.Site.ID = r["value"].ToString();
						break;
					case SettingType.SiteStoreNo:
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
					case SettingType.FilterDailyPunchOuts:
						if (r["value"] != DBNull.Value)
							ss.Site.FilterDailyPunchOuts = bool.Parse(r["value"].ToString());
						break;
					#endregion

					#region Display Properties - BreakList
					case SettingType.UseBreakListColorErr:
					case SettingType.UseBreakListDurationErr:
					case SettingType.UseBreakListColorWarn:
					case SettingType.UseBreakListDurationWarn:
					case SettingType.UseBreakListMinutesOn:
						// The rule object is created on the first matching row, so the five rows
						// may arrive in any order and still fill one rule.
						if (!ss.Contains(LaborRuleType.BreakList))
							ss.LaborRules.Add(new BreakRule());

						// Unlike the other settings, DBNull is not checked here and becomes an
						// empty string, which HhMmSsToSeconds and int.Parse must then handle.
						item = r["value"].ToString();
						if(settingType==SettingType.UseBreakListColorErr)
							ss.LaborItem(LaborRuleType.BreakList).ErrorColor = item;
						else if(settingType==SettingType.UseBreakListDurationErr)
							ss.LaborItem(LaborRuleType.BreakList).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if(settingType==SettingType.UseBreakListColorWarn)
							ss.LaborItem(LaborRuleType.BreakList).WarningColor = item;
						else if (settingType==SettingType.UseBreakListDurationWarn)
							ss.LaborItem(LaborRuleType.BreakList).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.UseBreakListMinutesOn)
							ss.LaborItem(LaborRuleType.BreakList).FilterTimeSeconds = int.Parse(item) * 60;
						break;

					case SettingType.BreakListTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.BreakListTitle = r["value"].ToString();
						break;

					#endregion

					#region Display Properties - DailyList
					case SettingType.UseDailyListColorErr:
					case SettingType.UseDailyListDurationErr:
					case SettingType.UseDailyListColorWarn:
					case SettingType.UseDailyListDurationWarn:
					case SettingType.UseDailyListMinutesOn:
						if (!ss.Contains(LaborRuleType.DailyList))
							ss.LaborRules.Add(new DailyRule());

						item = r["value"].ToString();
						if (settingType == SettingType.UseDailyListColorErr)
							ss.LaborItem(LaborRuleType.DailyList).ErrorColor = item;
						else if (settingType == SettingType.UseDailyListDurationErr)
							ss.LaborItem(LaborRuleType.DailyList).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.UseDailyListColorWarn)
							ss.LaborItem(LaborRuleType.DailyList).WarningColor = item;
						else if (settingType == SettingType.UseDailyListDurationWarn)
							ss.LaborItem(LaborRuleType.DailyList).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.UseDailyListMinutesOn)
							ss.LaborItem(LaborRuleType.DailyList).FilterTimeSeconds = int.Parse(item) * 60;
						break;

					case SettingType.DailyListTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.DailyListTitle = r["value"].ToString();
						break;

					#endregion

					#region Display Properties - WeeklyList
					case SettingType.UseWeeklyListColorErr:
					case SettingType.UseWeeklyListDurationErr:
					case SettingType.UseWeeklyListColorWarn:
					case SettingType.UseWeeklyListDurationWarn:
						// Weekly rules have no minutes-on filter, so FilterTimeSeconds stays at
						// its default.
						if (!ss.Contains(LaborRuleType.WeeklyList))
							ss.LaborRules.Add(new WeeklyRule());

						item = r["value"].ToString();
						if (settingType == SettingType.UseWeeklyListColorErr)
							ss.LaborItem(LaborRuleType.WeeklyList).ErrorColor = item;
						else if (settingType == SettingType.UseWeeklyListDurationErr)
							ss.LaborItem(LaborRuleType.WeeklyList).ErrorElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						else if (settingType == SettingType.UseWeeklyListColorWarn)
							ss.LaborItem(LaborRuleType.WeeklyList).WarningColor = item;
						else if (settingType == SettingType.UseWeeklyListDurationWarn)
							ss.LaborItem(LaborRuleType.WeeklyList).WarningElapsedTimeSeconds = utils.HhMmSsToSeconds(item);
						break;

					case SettingType.WeeklyListTitle:
						if (r["value"] != DBNull.Value)
							ss.Site.DisplayProperties.WeeklyListTitle = r["value"].ToString();
						break;

					#endregion

					#region Projections
					case SettingType.ProjectedSales:
						if (r["value"] != DBNull.Value)
							ss.Site.ProjectedSales = decimal.Parse(r["value"].ToString());
						break;
					case SettingType.ProjectedGuestCounts:
						if (r["value"] != DBNull.Value)
							ss.Site.ProjectedGuestCount = decimal.ToInt32(decimal.Parse(r["value"].ToString()));
						break;
					case SettingType.ProjectedLaborPer100:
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
