  /*
   * Declares the older WCF contract for scoreboard data. Almost every request carries a DateTime
   * naming the calendar date or moment the result is for. Operations are grouped by name prefix
   * (guests, forecasting, system, chart, employee, contest, site, quality of service), and each
   * returns a data object or list from Scoreboard.DataObjects. IScoreboardServiceLive has the same
   * operation names and return types but drops the date argument.
   */
  using System;
  using System.Collections.Generic;
  using System.ServiceModel;
  using Scoreboard.DataObjects;

  namespace Scoreboard.WebServices.Library 
  {
     /// <summary>
     /// Obsolete without the error flag makes any use of this interface a compiler warning rather
     /// than an error, so existing implementations and clients still build. ServiceContract sets no
     /// Namespace, so WCF's default namespace applies and these messages do not match
     /// IScoreboardServiceLive on the wire.
     /// </summary>
     [Obsolete("Replaced by IScoreboardServiceLive")]
     [ServiceContract]
     public interface IScoreboardService
     {
         /// <summary>
         /// No operation sets a Name or Action, so each SOAP action and message element name is
         /// derived from the method and parameter names. Renaming a method or a parameter such as
         /// dtCalendarDate therefore breaks existing clients.
         /// </summary>
         [OperationContract]
         List<CheckItem> Guests_GetDailyCheckItems(DateTime dtCalendarDate);

         [OperationContract]
         List<ListColumn> Guests_GetChecksWithoutBeverages(DateTime dtCalendarDate);

         [OperationContract]
         List<DailyForecast> Forecasting_GetProjections(DateTime dtStartDate);

         [OperationContract]
         List<GuestItem> Forecasting_GetDailyGuestCount(DateTime dtCalendar);

         [OperationContract]
         SystemSettings System_GetSystemSettings(DateTime dtCalendarDate);

         [OperationContract]
         Site System_GetSiteSettings(DateTime dtCalendarDate);

         [OperationContract]
         SiteInformation System_GetSiteInformation(DateTime dtCalendarDate);

         /// <summary>
         /// This method can be used to retrieve the current system date and
         /// time.
         /// </summary>
         [OperationContract]
         DateTime System_GetSystemDateTime();

         [OperationContract]
         Chart Chart_GetChartSettings(DateTime dtCalendarDateTime);

         [OperationContract]
         ChartData Chart_GetChartData(DateTime dtCalendarDateTime);

         [OperationContract]
         EmployeeStateInfo Employee_GetEmployeesState(DateTime dtCalendarDate);

         [OperationContract]
         List<EmployeeTimeClock> Employee_GetEmployeeTimes(DateTime dtCalendarDate);

         [OperationContract]
         List<EmployeeTimeClock> Employee_GetEmployeeScheduledTimes(DateTime dtCalendarDate);

         [OperationContract]
         List<EmployeeTimeClockDisplay> Employee_GetBreakListDisplay(DateTime dtCalendarDate);

         [OperationContract]
         List<EmployeeTimeClockDisplay> Employee_GetOvertimeListDisplay(DateTime dtCalendarDate);

         [OperationContract]
         List<EmployeeSalesRank> Employee_GetEmployeeSalesRankings(DateTime dtCalendarDate);

         [OperationContract]
         Contest Contest_GetFirstActiveContest(DateTime dtCalendarDateTime);

         [OperationContract]
         List<EmployeeContest> Contest_GetContestResults(DateTime dtCalendarDate);

         [OperationContract]
         List<ListColumn> Site_GetAuditGrid(DateTime dtCalendarDate);

         [OperationContract]
         List<SalesCompActivity> Site_GetCompActivity(DateTime dtCalendarDate);

         [OperationContract]
         List<SalesGridRow> Site_GetSalesGrid(DateTime dtCalendarDate);

         [OperationContract]
         LabelControl Site_GetTablesStatus(DateTime dtCalendarDate);

         /// <summary>
         /// Site_GetTakeOutOrderCount, Site_GetTUAU and System_GetSystemDateTime are the only
         /// operations in this contract that take no date.
         /// </summary>
         [OperationContract]
         LabelControl Site_GetTakeOutOrderCount();

         [OperationContract]
         List<ListColumn> Site_GetTUAU();

         [OperationContract]
         List<WaitListRow> Site_GetWaitList(DateTime dtCalendarDate);

         [OperationContract]
         List<ReservationListRow> Site_GetReservationList(DateTime dtCalendarDate);

         /// <summary>
         /// This parameter is named dtCalendar, not dtCalendarDate. The name is part of the request
         /// message, so existing clients depend on it staying as it is.
         /// </summary>
         [OperationContract]
         List<SpeedOfServiceDisplay> QoS_GetStationTicketTimes(DateTime dtCalendar);

         [OperationContract]
         QualityFastMetric QoS_GetQualityFastMetric(DateTime dtCalendar);
     }
  }
