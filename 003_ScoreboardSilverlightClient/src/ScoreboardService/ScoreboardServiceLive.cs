namespace Scoreboard.Silverlight.Client.ScoreboardService {
    using System.Runtime.Serialization;
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PunchType", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public enum PunchType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        In = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Out = 2,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LaborRuleType", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public enum LaborRuleType : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Hourly = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Break = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Daily = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Weekly = 4,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.scoreboard-vendor.example/scoreboard", ConfigurationName="ScoreboardService.IScoreboardServiceLive")]
    public interface IScoreboardServiceLive {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Chart_GetChartSetting" +
            "s", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Chart_GetChartSettingsRespo" +
            "nse")]
        System.IAsyncResult BeginChart_GetChartSettings(System.AsyncCallback callback, object asyncState);
        
        Chart EndChart_GetChartSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Chart_GetChartData", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Chart_GetChartDataResponse")]
        System.IAsyncResult BeginChart_GetChartData(System.AsyncCallback callback, object asyncState);
        
        ChartData EndChart_GetChartData(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Contest_GetFirstActiveCo" +
            "ntest", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Contest_GetFirstActiveCo" +
            "ntestResponse")]
        System.IAsyncResult BeginContest_GetFirstActiveContest(System.AsyncCallback callback, object asyncState);

        Contest EndContest_GetFirstActiveContest(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Contest_GetContestResul" +
            "ts", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Contest_GetContestResults" +
            "Response")]
        System.IAsyncResult BeginContest_GetContestResults(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<EmployeeContest> EndContest_GetContestResults(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeesSt" +
            "ate", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeesSt" +
            "ateResponse")]
        System.IAsyncResult BeginEmployee_GetEmployeesState(System.AsyncCallback callback, object asyncState);

        EmployeeStateInfo EndEmployee_GetEmployeesState(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeTi" +
            "mes", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeTi" +
            "mesResponse")]
        System.IAsyncResult BeginEmployee_GetEmployeeTimes(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> EndEmployee_GetEmployeeTimes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeSc" +
            "heduledTimes", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeSc" +
            "heduledTimesResponse")]
        System.IAsyncResult BeginEmployee_GetEmployeeScheduledTimes(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> EndEmployee_GetEmployeeScheduledTimes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetBreakListDisplay", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetBreakListDisplayResponse")]
        System.IAsyncResult BeginEmployee_GetBreakListDisplay(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> EndEmployee_GetBreakListDisplay(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetOvertimeList" +
            "Display", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetOvertimeList" +
            "DisplayResponse")]
        System.IAsyncResult BeginEmployee_GetOvertimeListDisplay(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> EndEmployee_GetOvertimeListDisplay(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeSal" +
            "esRankings", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Employee_GetEmployeeSal" +
            "esRankingsResponse")]
        System.IAsyncResult BeginEmployee_GetEmployeeSalesRankings(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank> EndEmployee_GetEmployeeSalesRankings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Forecasting_GetProjec" +
            "tions", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Forecasting_GetProjec" +
            "tionsResponse")]
        System.IAsyncResult BeginForecasting_GetProjections(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<DailyForecast> EndForecasting_GetProjections(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Forecasting_GetDaily" +
            "GuestCount", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Forecasting_GetDaily" +
            "GuestCountResponse")]
        System.IAsyncResult BeginForecasting_GetDailyGuestCount(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<GuestItem> EndForecasting_GetDailyGuestCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Guests_GetDailyCheckItem" +
            "s", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Guests_GetDailyCheckItem" +
            "sResponse")]
        System.IAsyncResult BeginGuests_GetDailyCheckItems(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<CheckItem> EndGuests_GetDailyCheckItems(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Guests_GetChecksWit" +
            "houtBeverages", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Guests_GetChecksWit" +
            "houtBeveragesResponse")]
        System.IAsyncResult BeginGuests_GetChecksWithoutBeverages(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ListColumn> EndGuests_GetChecksWithoutBeverages(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/QoS_GetStationTicketTimes" +
            "", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/QoS_GetStationTicketTimes" +
            "Response")]
        System.IAsyncResult BeginQoS_GetStationTicketTimes(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay> EndQoS_GetStationTicketTimes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/QoS_GetQualityFastMetric" +
            "", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/QoS_GetQualityFastMetric" +
            "Response")]
        System.IAsyncResult BeginQoS_GetQualityFastMetric(System.AsyncCallback callback, object asyncState);

        QualityFastMetric EndQoS_GetQualityFastMetric(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetAuditGrid", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetAuditGridResponse")]
        System.IAsyncResult BeginSite_GetAuditGrid(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ListColumn> EndSite_GetAuditGrid(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetCompActivity", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetCompActivityResponse")]
        System.IAsyncResult BeginSite_GetCompActivity(System.AsyncCallback callback, object asyncState);
        
        System.Collections.ObjectModel.ObservableCollection<SalesCompActivity> EndSite_GetCompActivity(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetSalesGrid", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetSalesGridResponse")]
        System.IAsyncResult BeginSite_GetSalesGrid(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<SalesGridRow> EndSite_GetSalesGrid(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTablesStatus", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTablesStatusResponse")]
        System.IAsyncResult BeginSite_GetTablesStatus(System.AsyncCallback callback, object asyncState);

        LabelControl EndSite_GetTablesStatus(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTakeOutOrderCo" +
            "unt", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTakeOutOrderCo" +
            "untResponse")]
        System.IAsyncResult BeginSite_GetTakeOutOrderCount(System.AsyncCallback callback, object asyncState);

        LabelControl EndSite_GetTakeOutOrderCount(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTUAU", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetTUAUResponse")]
        System.IAsyncResult BeginSite_GetTUAU(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ListColumn> EndSite_GetTUAU(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetWaitList", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetWaitListResponse")]
        System.IAsyncResult BeginSite_GetWaitList(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<WaitListRow> EndSite_GetWaitList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetReservationList", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/Site_GetReservationListResponse")]
        System.IAsyncResult BeginSite_GetReservationList(System.AsyncCallback callback, object asyncState);

        System.Collections.ObjectModel.ObservableCollection<ReservationListRow> EndSite_GetReservationList(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSystemSetti" +
            "ngs", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSystemSetti" +
            "ngsResponse")]
        System.IAsyncResult BeginSystem_GetSystemSettings(System.AsyncCallback callback, object asyncState);

        SystemSettings EndSystem_GetSystemSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSiteSetting" +
            "s", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSiteSetting" +
            "sResponse")]
        System.IAsyncResult BeginSystem_GetSiteSettings(System.AsyncCallback callback, object asyncState);

        Site EndSystem_GetSiteSettings(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSiteInform" +
            "ation", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSiteInform" +
            "ationResponse")]
        System.IAsyncResult BeginSystem_GetSiteInformation(System.AsyncCallback callback, object asyncState);

        SiteInformation EndSystem_GetSiteInformation(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSystemDateT" +
            "ime", ReplyAction="http://www.scoreboard-vendor.example/scoreboard/IScoreboardServiceLive/System_GetSystemDateT" +
            "imeResponse")]
        System.IAsyncResult BeginSystem_GetSystemDateTime(System.AsyncCallback callback, object asyncState);

        System.DateTime EndSystem_GetSystemDateTime(System.IAsyncResult result);
    }
}
