using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
	/// <summary>
	/// Forecast connect to the database and operate on forecast stored procedures
	///	such as queue and status update
	/// </summary>
	public class DBForecast : DBBase
	{
		#region Variables and Constants

		//
		//	Mutex to prevent multiple forecast of the guest count and maybe other forecast aggregation calls
		//	which are too expensive to run simultaneoulsy
		//
		private static Mutex m_gForecastMutex = new Mutex(false, "DBForecast");

		#endregion

		public static bool ForecastGuestCountByWeek(DateTime dtCalendarDateTime)
		{
			// The mutex is named, so it also serializes guest count forecasts across processes on
			// the same machine, and the call waits with no timeout.
			m_gForecastMutex.WaitOne();
			bool bResult = false;
			SqlCommand cmd = null;
			try
			{
				cmd = CreateSPCommand("spForecastGuestCount");
				// This overrides the configured timeout because the forecast aggregation runs
				// longer than ordinary reads.
				cmd.CommandTimeout = 300;	// 5 minutes
				cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);

				// Open and execute the stored procedure
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();

				bResult = true;

			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				CommandCleanup(cmd);
				// The mutex is released in finally so a failed forecast does not leave the other
				// callers blocked.
				m_gForecastMutex.ReleaseMutex();
			}

			return bResult;
		}

		public static bool ForecastGuestCountExists(DateTime dtCalendarDateTime)
		{
			bool bResult = false;
			SqlCommand cmd = null;
			try
			{
				cmd = CreateSPCommand("spIsGuestCountForecastAvailable");
				cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
				// Open and execute the stored procedure
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();								

				// Read the return value of the stored procedure
				bResult = (SPReturnValue(cmd) != 0);

			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				CommandCleanup(cmd);
			}

			return bResult;
		}

		public static List<DailyForecast> GetDailySummaryByWeek(DateTime dtWeekStartDate)
		{
			DateTime[] dtStartDateParams = new DateTime[1];
			dtStartDateParams[0] = dtWeekStartDate;

			return GetDailySummaryByWeek(dtStartDateParams);
		}

		public static List<DailyForecast> GetDailySummaryByWeek()
		{
			// An empty array sends no start date, so the procedure picks the week itself.
			DateTime[] dtStartDateParams = new DateTime[0];
			return GetDailySummaryByWeek(dtStartDateParams);
		}
		/// <summary>
		/// Get daily summary for the week
		/// </summary>
		/// <returns></returns>
		private static List<DailyForecast> GetDailySummaryByWeek(params DateTime[] dtStartDate)
		{			
			List<DailyForecast> forecasts = new List<DailyForecast>();
			DataTable dt = new System.Data.DataTable();
			SqlCommand cmd = CreateSPCommand("spGetDailyForecastByWeek");

			if (dtStartDate.Length >= 1)
			{
				// The date is sent without the time of day.
				cmd.Parameters.Add(new SqlParameter("@dtStartBusinessWeek", dtStartDate[0].Date));
			}
			
			SqlDataAdapter da = new SqlDataAdapter(cmd);

			try
			{
				Dictionary<DateTime, decimal> dictDailyGuestTotal = new Dictionary<DateTime, decimal>();
				Dictionary<DateTime, decimal> dictDailyGuestCheckCount = new Dictionary<DateTime, decimal>();

				da.Fill(dt);

				foreach (DataRow row in dt.Rows)
				{
					//process each forecast row
					DailyForecast forecast = new DailyForecast();
					forecast.BusinessDate = Convert.ToDateTime(row["BusinessDate"]);
					forecast.TotalSales = Convert.ToDecimal(row["ProjectedDailySales"]);
					forecast.TotalGuestCount = Convert.ToDecimal(row["ProjectedDailyGuestCount"]);
					forecast.DayPartNumber = (int)row["DayPartNumber"];
					// These casts throw InvalidCastException when the column holds DBNull or a
					// different SQL type, unlike the Convert calls above.
					forecast.DayPartTitle = (string)row["DayPartTitle"];

					//Accumlate DailyGuestTotal guest totals for every daypart
					if (!dictDailyGuestTotal.ContainsKey(forecast.BusinessDate))
					{
						dictDailyGuestTotal.Add(forecast.BusinessDate, Convert.ToDecimal(row["ProjectedDailyGuestCount"]));
					}
					else
					{
						// The guest count is summed over every daypart row of the same business
						// date.
						dictDailyGuestTotal[forecast.BusinessDate] = dictDailyGuestTotal[forecast.BusinessDate] + Convert.ToDecimal(row["ProjectedDailyGuestCount"]);						
					}

					//Accumulate labor hours for every forecast day, summed over its daypart rows
					if (!dictDailyGuestCheckCount.ContainsKey(forecast.BusinessDate))
					{
						dictDailyGuestCheckCount.Add(forecast.BusinessDate, Convert.ToDecimal(row["ProjectedDailyLaborHours"]));
					}
					else
					{
						dictDailyGuestCheckCount[forecast.BusinessDate] = dictDailyGuestCheckCount[forecast.BusinessDate] + Convert.ToDecimal(row["ProjectedDailyLaborHours"]);
					}

					forecasts.Add(forecast);
				}

				//Update DailyTotal by dividing
				foreach (DailyForecast forecast in forecasts)
				{
					//calculate labor when reading forecast from a database
					if (dictDailyGuestTotal.ContainsKey(forecast.BusinessDate) && dictDailyGuestCheckCount.ContainsKey(forecast.BusinessDate))
					{
						// Both dictionaries hold the same dates, so every forecast gets a value.
						// With 40 labor hours and a day total of 160 guests, the result is
						// 40/160 = 0.25, rounded to 0.2 or 0.3 by banker's rounding, here 0.2.
						forecast.TotalLabor100 = CalculateLaborPer100(dictDailyGuestCheckCount[forecast.BusinessDate], dictDailyGuestTotal[forecast.BusinessDate]);
					}
				}
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				CommandCleanup(cmd);
				da.Dispose();
				// The table is only working storage, since the results are copied into forecasts.
				dt.Clear();
				dt.Dispose();
			}

			return forecasts;
		}

		/// <summary>
		/// Calculate LaborPer100 (Labor Hours / Guest Count, rounded to one decimal)
		/// </summary>
		/// <param name="decTotalLaborHours"></param>
		/// <param name="decTotalGuestCount"></param>
		/// <returns></returns>
		private static decimal CalculateLaborPer100(decimal decTotalLaborHours, decimal decTotalGuestCount)
		{
			decimal decTotalLabor100 = 0.0M;

			if (decTotalGuestCount != 0)
			{
				// decimal.Round uses banker's rounding, so 0.25 becomes 0.2 and 0.35 becomes 0.4.
				// A guest count of zero gives 0.
				decTotalLabor100 = decimal.Round(decTotalLaborHours / decTotalGuestCount, 1);
			}

			return decTotalLabor100;
		}

		private static decimal CalculateLaborHoursFromLH100(decimal decTotalLH100, decimal decTotalGuestCount)
		{
			// This multiplies the stored ratio back by the guest count, for example 0.2 × 160 =
			// 32.
			return decTotalLH100 * decTotalGuestCount;
		}

		public static int UpdateDailyProjections(DailyForecast df)
		{
			int nReturnValue = 0;
			SqlCommand cmd = CreateSPCommand("spUpdateDailyProjections");
			try
			{
				cmd.Parameters.AddWithValue("@BusinessDate", df.BusinessDate);
				cmd.Parameters.AddWithValue("@ProjectedSales", df.TotalSales);
				cmd.Parameters.AddWithValue("@ProjectedGuests", df.TotalGuestCount);
				// Labour hours are rebuilt from TotalLabor100 times TotalGuestCount, so both
				// values must be set on df before this call.
				cmd.Parameters.AddWithValue("@ProjectedDailyLaborHours", CalculateLaborHoursFromLH100(df.TotalLabor100, df.TotalGuestCount));

				// Open and execute the stored procedure
				cmd.Connection.Open();
				cmd.ExecuteNonQuery();

				// Read the return value of the stored procedure
				nReturnValue = SPReturnValue(cmd);
			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				CommandCleanup(cmd);
			}
			return nReturnValue;
		}


		public static List<GuestItem> GetDailyGuestCount(DateTime dtCalendarDateTime)
		{
			List<GuestItem> guests = new List<GuestItem>();
			DataTable dt = new System.Data.DataTable();
			SqlCommand cmd = CreateSPCommand("spGetDailyForecastGuestCount");

			if (dtCalendarDateTime > DateTime.MinValue)
			{
				cmd.Parameters.AddWithValue("@dtCalendar", dtCalendarDateTime);
			}

			SqlDataAdapter da = new SqlDataAdapter(cmd);

			try
			{

				da.Fill(dt);

				foreach (DataRow row in dt.Rows)
				{
					// Convert.ToInt32 throws on DBNull, so every row must have all three columns
					// filled.
					guests.Add(new GuestItem(Convert.ToInt32(row["GuestCount"]), Convert.ToDateTime(row["CheckOpenDate"]), Convert.ToInt32(row["DayPartNumber"])));
				}

				guests.TrimExcess();

			}
			catch (Exception err)
			{
				throw err;
			}
			finally
			{
				CommandCleanup(cmd);
				da.Dispose();
				dt.Dispose();
			}

			return guests;
		}
	}
}
