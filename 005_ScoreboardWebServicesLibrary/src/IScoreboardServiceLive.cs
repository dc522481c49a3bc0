  /*
   * Declares the WCF contract that replaces the obsolete IScoreboardService. It has the same 28
   * operation names and return types, but no operation takes an argument, so every request is
   * empty. Its explicit XML namespace puts its messages in a different namespace from the older
   * contract, so the two cannot stand in for each other on the wire.
   */
  using System;
  using System.Collections.Generic;
  using System.ServiceModel;
  using Scoreboard.DataObjects;

  namespace Scoreboard.WebServices.Library
  {
     /// <summary>
     /// This Namespace string is part of every operation's SOAP action and message namespace.
     /// Changing it would make deployed clients built against this contract stop matching.
     /// </summary>
     [ServiceContract(Namespace = "http://www.scoreboard-vendor.example/scoreboard")]
     public interface IScoreboardServiceLive
     {
         /// <summary>
         /// Operations here are declared alphabetically by prefix, in a different order from
         /// IScoreboardService. WCF dispatches by the action derived from each method name, not by
         /// declaration order, so reordering is harmless but renaming is not.
         /// </summary>
         [OperationContract]
         Chart Chart_GetChartSettings();

         [OperationContract]
         ChartData Chart_GetChartData();

         [OperationContract]
         Contest Contest_GetFirstActiveContest();

         [OperationContract]
         List<EmployeeContest> Contest_GetContestResults();

         [OperationContract]
         EmployeeStateInfo Employee_GetEmployeesState();

         [OperationContract]
         List<EmployeeTimeClock> Employee_GetEmployeeTimes();

         [OperationContract]
         List<EmployeeTimeClock> Employee_GetEmployeeScheduledTimes();

         [OperationContract]
         List<EmployeeTimeClockDisplay> Employee_GetBreakListDisplay();

         [OperationContract]
         List<EmployeeTimeClockDisplay> Employee_GetOvertimeListDisplay();

         [OperationContract]
         List<EmployeeSalesRank> Employee_GetEmployeeSalesRankings();

         [OperationContract]
         List<DailyForecast> Forecasting_GetProjections();

         [OperationContract]
         List<GuestItem> Forecasting_GetDailyGuestCount();

         [OperationContract]
         List<CheckItem> Guests_GetDailyCheckItems();

         [OperationContract]
         List<ListColumn> Guests_GetChecksWithoutBeverages();

         [OperationContract]
         List<SpeedOfServiceDisplay> QoS_GetStationTicketTimes();

         [OperationContract]
         QualityFastMetric QoS_GetQualityFastMetric();

         [OperationContract]
         List<ListColumn> Site_GetAuditGrid();

         [OperationContract]
         List<SalesCompActivity> Site_GetCompActivity();

         [OperationContract]
         List<SalesGridRow> Site_GetSalesGrid();

         [OperationContract]
         LabelControl Site_GetTablesStatus();

         [OperationContract]
         LabelControl Site_GetTakeOutOrderCount();

         [OperationContract]
         List<ListColumn> Site_GetTUAU();

         [OperationContract]
         List<WaitListRow> Site_GetWaitList();

         [OperationContract]
         List<ReservationListRow> Site_GetReservationList();

         [OperationContract]
         SystemSettings System_GetSystemSettings();

         [OperationContract]
         Site System_GetSiteSettings();

         [OperationContract]
         SiteInformation System_GetSiteInformation();

         /// <summary>
         /// This method can be used to retrieve the current system date and time.
         /// </summary>
         [OperationContract]
         DateTime System_GetSystemDateTime();
     }
  }
