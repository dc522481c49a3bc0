using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

using Scoreboard.DataObjects;

namespace Scoreboard.Database
{
	/// <summary>
    /// DBBase is a utility class for executing stored procedures to the Scoreboard Database.
	/// </summary>
    public abstract class DBBase
	{

		#region stored procedure utilities

		/// <summary>
		/// Create a Sql Command for SPROC of type stored procedure
		/// </summary>
		/// <param name="spName"></param>
		/// <returns></returns>
		protected static SqlCommand CreateSPCommand(string spName)
		{
			// Each command gets a new, unopened connection from DBConnection, so callers must open
			// it and must release it through CommandCleanup.
			SqlCommand sqlCommand = new SqlCommand(spName, DBConnection);
			sqlCommand.CommandType = CommandType.StoredProcedure;
			//define the command timeout based on the configuration
			sqlCommand.CommandTimeout = CommandTimeoutSeconds;

			// Add a return value to the command object
			SqlParameter spreturnvalue = sqlCommand.Parameters.Add("@ReturnValue", System.Data.SqlDbType.Int);
			// The return value parameter is added before any caller parameters, so SPReturnValue
			// can always read it by name after execution.
			spreturnvalue.Direction = ParameterDirection.ReturnValue;

			// Return it to the caller
			return sqlCommand;
		}

		protected static int SPReturnValue(SqlCommand cmd)
		{
			// The value is filled only once the procedure has run; the int cast throws if it is
			// still null or DBNull.
			return (int)cmd.Parameters["@ReturnValue"].Value;
		}

		protected static object SPReturnValue(SqlCommand cmd, string strValue)
		{
			return (object)cmd.Parameters[strValue].Value;
		}
		/// <summary>
		/// Used by the application to close and dispose database connections and objects
		/// </summary>
		/// <param name="cmd"></param>
		protected static void CommandCleanup(SqlCommand cmd)
		{
			//close and dispose of the database connection object
			if (cmd != null)
			{
				// Closing and disposing the connection here is what frees the pooled connection,
				// because no using block wraps it.
				cmd.Connection.Close();
				cmd.Connection.Dispose();
				cmd.Dispose();
			}
		}

		#endregion

		/// <summary>
		/// Commond Timeout Seconds read from application configuration setting
		/// </summary>
		protected static int CommandTimeoutSeconds
		{
			get
			{
				try
				{
					// A missing or non-numeric CommandTimeout setting makes int.Parse throw, so
					// the default of 90 seconds is used.
					return int.Parse(ConfigurationManager.AppSettings.Get("CommandTimeout"));
				}
				catch (Exception)
				{
					return 90;
				}
			}
		}

		/// <summary>
		/// Property to get the connection string for the database service
		/// </summary>
		protected static string ConnectionString
		{
			get { return ConfigurationManager.ConnectionStrings["scoreboard"].ConnectionString; }
		}

		#region DataTable Utilities

		/// <summary>
		/// The connection is opened and closed by Fill itself and released by CommandCleanup, even
		/// when Fill throws.
		/// </summary>
		protected static System.Data.DataTable DataTableFromSproc(string SprocName, List<ListColumn> SprocParams)
		{
			System.Data.DataTable dt = new System.Data.DataTable();
			SqlCommand cmd = CreateSPCommand(SprocName);

			if (SprocParams != null)
			{
				foreach (ListColumn column in SprocParams)
				{
					cmd.Parameters.AddWithValue(column.Key, column.Value);
				}
			}

			using (SqlDataAdapter da = new SqlDataAdapter(cmd))
			{
				try
				{
					da.Fill(dt);
				}
				catch (Exception err)
				{
					throw err;
				}
				finally
				{
					CommandCleanup(cmd);
					da.Dispose();
				}

				// The table is named after the procedure, for example "Return_spGetWaitList", so
				// tables from different procedures can be told apart.
				dt.TableName = "Return_" + SprocName;
				return dt;
			}
		}

		/// <summary>
		/// Create a datatable from a calendar date
		/// </summary>
		/// <param name="SprocName"></param>
		/// <param name="dtCalendarDateTime"></param>
		/// <returns></returns>
		protected static System.Data.DataTable DataTableFromCalendarDate(string SprocName, DateTime dtCalendarDateTime)
		{
			List<ListColumn> SprocParams = new List<ListColumn>();

			// DateTime.MinValue means no date, and the parameter is left out so the procedure
			// falls back to its own default.
			if (dtCalendarDateTime > DateTime.MinValue)
			{
				// The date is sent as an ISO 8601 string, which the server parses the same way
				// whatever the culture.
				SprocParams.Add(new ListColumn("@dtCalendar", dtCalendarDateTime.ToString("s")));
			}

			return DataTableFromSproc(SprocName, SprocParams);
		}

		#endregion

		#region DTO factories

		protected static SqlConnection DBConnection
		{
			// Each read makes a new connection, so two reads never share one.
			get { return new SqlConnection(ConnectionString); }
		}

		#endregion
	}
}
