/*
 * Implements scoreboard operations that take an explicit date or time, mostly thin wrappers around
 * Scoreboard.BusinessRules calls. Every wrapper that calls a rule follows one pattern: make the
 * call, and on any exception log it through Global.AppLog with a prefix naming the operation, then
 * rethrow so the caller still sees the failure. A few reshape the result, such as turning
 * speed-of-service seconds into display text or returning only the Site part of the system
 * settings. Protected helpers read the caller's address from the current WCF operation context and
 * queue an activity record with AuditUtility for derived classes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Scoreboard.WebServices.Library
{
    /// <summary>
    /// Operations here do no activity auditing; the audited, date-free entry points are in the
    /// derived ScoreboardServiceLive.
    /// </summary>
    public class ScoreboardService : IScoreboardService
    {
        #region Guests

        /// <summary>
        /// Returns a list of items consisted of Check Id and its status
        /// </summary>
        
        public List<Scoreboard.DataObjects.CheckItem> Guests_GetDailyCheckItems(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.CheckItem> items = null;
            try
            {
                // The date is passed on unchanged. Because result starts as null, a null from the
                // rule reaches the caller as null.
                items = Scoreboard.BusinessRules.Guests.GetDailyCheckItems(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Guests_GetDailyCheckItems. {0}", x);
                // The {0} in ErrorFormat writes the whole exception text, message and stack trace,
                // into the log. Rethrowing lets the caller and WCF fault handling still see the
                // failure.
                throw x;
            }
            return items;
        }

        public List<Scoreboard.DataObjects.ListColumn> Guests_GetChecksWithoutBeverages(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.ListColumn> result = null;
            try
            {
                // Same pattern: one rule call, then log and rethrow on failure.
                result = Scoreboard.BusinessRules.Guests.GetChecksWithoutBeverages(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Guests)GetChecksWithoutBeverages. {0}", x);
                throw x;
            }
            return result;
        }


        #endregion

        #region Forecasting
        
        /// <summary>
        /// Returns the Projections for the week
        /// </summary>
        public List<Scoreboard.DataObjects.DailyForecast> Forecasting_GetProjections(DateTime dtStartDate)
        {
            List<Scoreboard.DataObjects.DailyForecast> result = null;
            try
            {
                // No adjustment to the start date is made here; dtStartDate goes to the rule as
                // given.
                result = Scoreboard.BusinessRules.Forecast.GetDailySummaryByWeek(dtStartDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Forecasting_GetProjections. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.GuestItem> Forecasting_GetDailyGuestCount(DateTime dtCalendar)
        {
            List<Scoreboard.DataObjects.GuestItem> result = null;
            try
            {
                // Guest counts for the given day come from the forecast rules, not the guest
                // rules.
                result = Scoreboard.BusinessRules.Forecast.GetForecastDailyGuestCount(dtCalendar);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Forecasting_GetDailyGuestCount. {0}", x);
                throw x;
            }
            return result;
        }

        #endregion

        #region System

        public Scoreboard.DataObjects.SystemSettings System_GetSystemSettings(DateTime dtCalendarDate)
        {
            Scoreboard.DataObjects.SystemSettings result = null;
            try
            {
                result = Scoreboard.BusinessRules.Settings.GetSystemSettings(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("System_GetSystemSettings. {0}", x);
                throw x;
            }
            return result;
        }

        /// <summary>
        /// Returns only the Site part of the system settings, so callers needing just site data
        /// receive less than System_GetSystemSettings sends.
        /// </summary>
        public Scoreboard.DataObjects.Site System_GetSiteSettings(DateTime dtCalendarDate)
        {
            Scoreboard.DataObjects.SystemSettings result = null;
            try
            {
                // Fetches the full system settings, the same call System_GetSystemSettings makes,
                // only to return its Site member.
                result = Scoreboard.BusinessRules.Settings.GetSystemSettings(dtCalendarDate); 
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("System_GetSiteSettings. {0}", x);
                throw x;
            }
            return result.Site;
        }

        public Scoreboard.DataObjects.SiteInformation System_GetSiteInformation(DateTime dtCalendarDate)
        {
            Scoreboard.DataObjects.SiteInformation result = null;
            try
            {
                // Unlike System_GetSiteSettings, this calls Settings.GetSiteSettings and returns
                // its SiteInformation result directly.
                result = Scoreboard.BusinessRules.Settings.GetSiteSettings(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("System_GetSiteSettings. {0}", x);
                throw x;
            }
            return result;
        }

        public DateTime System_GetSystemDateTime()
        {
            // Equivalent to DateTime.UtcNow. The value has Kind Utc and needs no rule call, so
            // there is no try block or logging.
            return DateTime.Now.ToUniversalTime();
        }
        #endregion


        #region Charts

        public Scoreboard.DataObjects.Chart Chart_GetChartSettings(DateTime dtCalendarDateTime)
        {
            Scoreboard.DataObjects.Chart result = null;
            try
            {
                // The chart settings operation returns the guest labor chart definition from the
                // chart rules.
                result = Scoreboard.BusinessRules.Chart.GetGuestLaborChart(dtCalendarDateTime);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Chart_GetChartSettings. {0}", x);
                throw x;
            }
            return result;
        }

        public Scoreboard.DataObjects.ChartData Chart_GetChartData(DateTime dtCalendarDateTime)
        {
            Scoreboard.DataObjects.ChartData result = null;
            try
            {
                // Data counterpart of Chart_GetChartSettings, taken from the same chart rules for
                // the given time.
                result = Scoreboard.BusinessRules.Chart.GetGuestLaborChartData(dtCalendarDateTime);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Chart_GetChartData. {0}", x);
                throw x;
            }
            return result;
        }
        #endregion


        #region Employess
        public Scoreboard.DataObjects.EmployeeStateInfo Employee_GetEmployeesState(DateTime dtCalendarDate)
        {
            try
            {
                // Returns straight from the try block; errors follow the same log-and-rethrow path
                // as the other wrappers.
                return Scoreboard.BusinessRules.Employees.GetStateInfo(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetEmployeeState. {0}", x);
                throw x;
            }
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClock> Employee_GetEmployeeTimes(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeTimeClock> result = null;
            try
            {
                // Recorded punches for the date. Employee_GetEmployeeScheduledTimes below returns
                // the scheduled ones in the same EmployeeTimeClock shape.
                result = Scoreboard.BusinessRules.Employees.GetTimeClockPunches(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetEmployeeTimes. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClock> Employee_GetEmployeeScheduledTimes(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeTimeClock> result = null;
            try
            {
                result = Scoreboard.BusinessRules.Employees.GetScheduledTimeClockPunches(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetEmployeeScheduledTimes. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> Employee_GetBreakListDisplay(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> result = null;
            try
            {
                // Breaks go through GetTimeClockExceptions with LaborRuleType.Break. Overtime
                // below uses a different rule method, GetDailyTimeClockExceptions, with
                // LaborRuleType.Daily.
                result = Scoreboard.BusinessRules.Employees.GetTimeClockExceptions(dtCalendarDate,Scoreboard.DataObjects.LaborRuleType.Break);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetBreakListDisplay. {0}", x);
                throw x;
            }
            return result;
        }


        /// <summary>
        /// Returns an array with the employees that are in or 
        /// have worked over time
        /// </summary>
        public List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> Employee_GetOvertimeListDisplay(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> result = null;
            try
            {
                // Passes LaborRuleType.Daily, so only the daily labor rule is requested.
                result = Scoreboard.BusinessRules.Employees.GetDailyTimeClockExceptions(dtCalendarDate , Scoreboard.DataObjects.LaborRuleType.Daily);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetOvertimeListDisplay. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.EmployeeSalesRank> Employee_GetEmployeeSalesRankings(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeSalesRank> result = null;
            try
            {
                result = Scoreboard.BusinessRules.Employees.GetEmployeeSalesRankings(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Employee_GetEmployeeSalesRankings. {0}", x);
                throw x;
            }
            return result;
        }


        #endregion

        #region common

        /// <summary>
        /// Return the client's ip address
        /// </summary>        
        protected string GetClientAddress()
        {
            // OperationContext.Current is set only while a WCF operation is running, so this must
            // be called from inside a service operation.
            OperationContext ctx = OperationContext.Current;

            MessageProperties properties = ctx.IncomingMessageProperties;
            // The remote endpoint property holds the caller's address as WCF saw the connection;
            // behind a proxy, that is the proxy's address.
            RemoteEndpointMessageProperty endpoint = properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            return endpoint.Address;
        }


        protected void WriteClientActivity(string operation)
        {
            DataObjects.EndpointActivity activity = new DataObjects.EndpointActivity();

            // Service and Host are fixed, so the queue's four-field match comes down to client and
            // operation. Repeated calls by one client to one operation leave a single pending
            // record, the latest.
            activity.Client = GetClientAddress();
            activity.Service = "ScoreboardService";
            activity.Host = "localhost";
            activity.Operation = operation;
            // Local time, unlike the UTC value System_GetSystemDateTime returns.
            activity.Timestamp = DateTime.Now;

            // The first use of Instance builds the singleton, loads settings and may start its
            // sender thread. With auditing disabled, the record is dropped.
            AuditUtility.Instance.Write(activity);
        }

        #endregion

        #region Contests

        public Scoreboard.DataObjects.Contest Contest_GetFirstActiveContest(DateTime dtCalendarDateTime)
        {
            Scoreboard.DataObjects.Contest result = null;
            try
            {
                // One contest for the given time, as chosen by the contest rules.
                result = Scoreboard.BusinessRules.Contests.GetFirstActiveContest(dtCalendarDateTime);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Contest_GetFirstActiveContest. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.EmployeeContest> Contest_GetContestResults(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.EmployeeContest> result = null;
            try
            {
                // Results come from the employee rules, not the contest rules used by
                // Contest_GetFirstActiveContest.
                result = Scoreboard.BusinessRules.Employees.GetContestResults(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Contest_GetContestResults. {0}", x);
                throw x;
            }
            return result;
        }
        #endregion
    

        #region Site
        public List<Scoreboard.DataObjects.ListColumn> Site_GetAuditGrid(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.ListColumn> result = new List<Scoreboard.DataObjects.ListColumn>();
            try
            {
                result = Scoreboard.BusinessRules.Site.GetAuditGrid(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetAuditGrid. {0}", x);
                throw x;
            }

            return result;           
        }

        public Scoreboard.DataObjects.LabelControl Site_GetTablesStatus(DateTime dtCalendarDate)
        {
            Scoreboard.DataObjects.LabelControl result = null;
            try
            {
                result = Scoreboard.BusinessRules.Site.GetTablesStatus(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetTablesStatus. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.SalesCompActivity> Site_GetCompActivity(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.SalesCompActivity> result = null;
            try
            {
                result = Scoreboard.BusinessRules.Site.GetCompActivity(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetCompActivity. {0}", x);
                throw x;
            }
            return result;

        }

        public Scoreboard.DataObjects.LabelControl Site_GetTakeOutOrderCount()
        {
            Scoreboard.DataObjects.LabelControl result = null;
            try
            {
                // Takes no date, so the rule is called without one; Site_GetTUAU works the same
                // way.
                result = Scoreboard.BusinessRules.Site.GetTakeOutOrderCount();
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetTakeOutOrderCount. {0}", x);
                throw x;
            }
            return result;
        }


        public List<Scoreboard.DataObjects.SalesGridRow> Site_GetSalesGrid(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.SalesGridRow> result = null;
            try
            {
                // Rows of the sales grid for the date, returned as the rule built them.
                result = Scoreboard.BusinessRules.Site.GetSalesGrid(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetSalesGrid. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.ListColumn> Site_GetTUAU()
        {
            List<Scoreboard.DataObjects.ListColumn> result = null;
            try
            {
                result = Scoreboard.BusinessRules.Site.GetTUAU();
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetTUAU. {0}", x);
                throw x;
            }
            return result;
        }
       
        public List<Scoreboard.DataObjects.WaitListRow> Site_GetWaitList(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.WaitListRow> result = null;
            try
            {
                result = Scoreboard.BusinessRules.Site.GetWaitList(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetWaitList. {0}", x);
                throw x;
            }
            return result;
        }

        public List<Scoreboard.DataObjects.ReservationListRow> Site_GetReservationList(DateTime dtCalendarDate)
        {
            List<Scoreboard.DataObjects.ReservationListRow> result = null;
            try
            {
                // Reservation and wait lists both come from the site rules for the given date.
                result = Scoreboard.BusinessRules.Site.GetReservationList(dtCalendarDate);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("Site_GetReservationList. {0}", x);
                throw x;
            }
            return result;
        }

        #endregion


        #region QoS
        public List<Scoreboard.DataObjects.SpeedOfServiceDisplay> QoS_GetStationTicketTimes(DateTime dtCalendar)
        {
            List<Scoreboard.DataObjects.SpeedOfServiceDisplay> resultList = new List<Scoreboard.DataObjects.SpeedOfServiceDisplay>();
            try
            {
                // The foreach needs a list. If the rule returns null, the resulting exception
                // takes the same log-and-rethrow path.
                List<Scoreboard.DataObjects.SpeedOfService> sosList = Scoreboard.BusinessRules.Qos.GetStationSpeedOfService(dtCalendar);

                foreach (Scoreboard.DataObjects.SpeedOfService sos in sosList)
                {
                    // Argument order is StationName, AverageTicketTimeLast15, AverageTicketTime,
                    // ExpectedTicketTime. Each time is a count of seconds turned into display text
                    // by utils.SecondsToMmSs.
                    resultList.Add(new Scoreboard.DataObjects.SpeedOfServiceDisplay(
                        sos.StationName,
                        Scoreboard.BusinessRules.utils.SecondsToMmSs(sos.AverageTicketTimeLast15),
                        Scoreboard.BusinessRules.utils.SecondsToMmSs(sos.AverageTicketTime),
                        Scoreboard.BusinessRules.utils.SecondsToMmSs(sos.ExpectedTicketTime)));
                }
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("QoS_GetStationTicketTimes. {0}", x);
                throw x;
            }
            // The list is built fresh, so an empty rule result gives an empty list, never null.
            return resultList;
        }

        public Scoreboard.DataObjects.QualityFastMetric QoS_GetQualityFastMetric(DateTime dtCalendar)
        {
            try
            {
                // Returns straight from the try block, as Employee_GetEmployeesState does.
                return Scoreboard.BusinessRules.Qos.GetQualityFastMetric(dtCalendar);
            }
            catch (Exception x)
            {
                Global.AppLog.ErrorFormat("QoS_GetQualityFastMetric. {0}", x);
                throw x;
            }
        }
        #endregion
    }
}
