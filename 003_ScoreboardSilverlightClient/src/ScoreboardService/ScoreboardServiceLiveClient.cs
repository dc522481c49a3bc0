namespace Scoreboard.Silverlight.Client.ScoreboardService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ScoreboardServiceLiveClient : System.ServiceModel.ClientBase<IScoreboardServiceLive>, IScoreboardServiceLive {
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginChart_GetChartSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndChart_GetChartSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onChart_GetChartSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginChart_GetChartDataDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndChart_GetChartDataDelegate;
        
        private System.Threading.SendOrPostCallback onChart_GetChartDataCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginContest_GetFirstActiveContestDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndContest_GetFirstActiveContestDelegate;
        
        private System.Threading.SendOrPostCallback onContest_GetFirstActiveContestCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginContest_GetContestResultsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndContest_GetContestResultsDelegate;
        
        private System.Threading.SendOrPostCallback onContest_GetContestResultsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetEmployeesStateDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetEmployeesStateDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetEmployeesStateCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetEmployeeTimesDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetEmployeeTimesDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetEmployeeTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetEmployeeScheduledTimesDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetEmployeeScheduledTimesDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetEmployeeScheduledTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetBreakListDisplayDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetBreakListDisplayDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetBreakListDisplayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetOvertimeListDisplayDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetOvertimeListDisplayDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetOvertimeListDisplayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginEmployee_GetEmployeeSalesRankingsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndEmployee_GetEmployeeSalesRankingsDelegate;
        
        private System.Threading.SendOrPostCallback onEmployee_GetEmployeeSalesRankingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginForecasting_GetProjectionsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndForecasting_GetProjectionsDelegate;
        
        private System.Threading.SendOrPostCallback onForecasting_GetProjectionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginForecasting_GetDailyGuestCountDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndForecasting_GetDailyGuestCountDelegate;
        
        private System.Threading.SendOrPostCallback onForecasting_GetDailyGuestCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginGuests_GetDailyCheckItemsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndGuests_GetDailyCheckItemsDelegate;
        
        private System.Threading.SendOrPostCallback onGuests_GetDailyCheckItemsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginGuests_GetChecksWithoutBeveragesDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndGuests_GetChecksWithoutBeveragesDelegate;
        
        private System.Threading.SendOrPostCallback onGuests_GetChecksWithoutBeveragesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginQoS_GetStationTicketTimesDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndQoS_GetStationTicketTimesDelegate;
        
        private System.Threading.SendOrPostCallback onQoS_GetStationTicketTimesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginQoS_GetQualityFastMetricDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndQoS_GetQualityFastMetricDelegate;
        
        private System.Threading.SendOrPostCallback onQoS_GetQualityFastMetricCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetAuditGridDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetAuditGridDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetAuditGridCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetCompActivityDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetCompActivityDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetCompActivityCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetSalesGridDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetSalesGridDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetSalesGridCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetTablesStatusDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetTablesStatusDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetTablesStatusCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetTakeOutOrderCountDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetTakeOutOrderCountDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetTakeOutOrderCountCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetTUAUDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetTUAUDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetTUAUCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetWaitListDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetWaitListDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetWaitListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSite_GetReservationListDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSite_GetReservationListDelegate;
        
        private System.Threading.SendOrPostCallback onSite_GetReservationListCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSystem_GetSystemSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSystem_GetSystemSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSystem_GetSystemSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSystem_GetSiteSettingsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSystem_GetSiteSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSystem_GetSiteSettingsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSystem_GetSiteInformationDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSystem_GetSiteInformationDelegate;
        
        private System.Threading.SendOrPostCallback onSystem_GetSiteInformationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginSystem_GetSystemDateTimeDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndSystem_GetSystemDateTimeDelegate;
        
        private System.Threading.SendOrPostCallback onSystem_GetSystemDateTimeCompletedDelegate;

        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public ScoreboardServiceLiveClient() {
        }
        
        /// <remarks/>
        public ScoreboardServiceLiveClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ScoreboardServiceLiveClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ScoreboardServiceLiveClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ScoreboardServiceLiveClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<Chart_GetChartSettingsCompletedEventArgs> Chart_GetChartSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Chart_GetChartDataCompletedEventArgs> Chart_GetChartDataCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Contest_GetFirstActiveContestCompletedEventArgs> Contest_GetFirstActiveContestCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Contest_GetContestResultsCompletedEventArgs> Contest_GetContestResultsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetEmployeesStateCompletedEventArgs> Employee_GetEmployeesStateCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetEmployeeTimesCompletedEventArgs> Employee_GetEmployeeTimesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetEmployeeScheduledTimesCompletedEventArgs> Employee_GetEmployeeScheduledTimesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetBreakListDisplayCompletedEventArgs> Employee_GetBreakListDisplayCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetOvertimeListDisplayCompletedEventArgs> Employee_GetOvertimeListDisplayCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Employee_GetEmployeeSalesRankingsCompletedEventArgs> Employee_GetEmployeeSalesRankingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Forecasting_GetProjectionsCompletedEventArgs> Forecasting_GetProjectionsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Forecasting_GetDailyGuestCountCompletedEventArgs> Forecasting_GetDailyGuestCountCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Guests_GetDailyCheckItemsCompletedEventArgs> Guests_GetDailyCheckItemsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Guests_GetChecksWithoutBeveragesCompletedEventArgs> Guests_GetChecksWithoutBeveragesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<QoS_GetStationTicketTimesCompletedEventArgs> QoS_GetStationTicketTimesCompleted;
        
        /// <remarks/>
        public event System.EventHandler<QoS_GetQualityFastMetricCompletedEventArgs> QoS_GetQualityFastMetricCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Site_GetAuditGridCompletedEventArgs> Site_GetAuditGridCompleted;

        /// <remarks/>
        public event System.EventHandler<Site_GetCompActivityCompletedEventArgs> Site_GetCompActivityCompleted;

        /// <remarks/>
        public event System.EventHandler<Site_GetSalesGridCompletedEventArgs> Site_GetSalesGridCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Site_GetTablesStatusCompletedEventArgs> Site_GetTablesStatusCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Site_GetTakeOutOrderCountCompletedEventArgs> Site_GetTakeOutOrderCountCompleted;

        /// <remarks/>
        public event System.EventHandler<Site_GetTUAUCompletedEventArgs> Site_GetTUAUCompleted;
        
        /// <remarks/>
        public event System.EventHandler<Site_GetWaitListCompletedEventArgs> Site_GetWaitListCompleted;

        /// <remarks/>
        public event System.EventHandler<Site_GetReservationListCompletedEventArgs> Site_GetReservationListCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System_GetSystemSettingsCompletedEventArgs> System_GetSystemSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System_GetSiteSettingsCompletedEventArgs> System_GetSiteSettingsCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System_GetSiteInformationCompletedEventArgs> System_GetSiteInformationCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System_GetSystemDateTimeCompletedEventArgs> System_GetSystemDateTimeCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginChart_GetChartSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChart_GetChartSettings(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Chart IScoreboardServiceLive.EndChart_GetChartSettings(System.IAsyncResult result) {
            return base.Channel.EndChart_GetChartSettings(result);
        }
        
        private System.IAsyncResult OnBeginChart_GetChartSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginChart_GetChartSettings(callback, asyncState);
        }
        
        private object[] OnEndChart_GetChartSettings(System.IAsyncResult result) {
            Chart retVal = ((IScoreboardServiceLive)(this)).EndChart_GetChartSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChart_GetChartSettingsCompleted(object state) {
            if ((this.Chart_GetChartSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Chart_GetChartSettingsCompleted(this, new Chart_GetChartSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Chart_GetChartSettingsAsync() {
            this.Chart_GetChartSettingsAsync(null);
        }
        
        /// <remarks/>
        public void Chart_GetChartSettingsAsync(object userState) {
            if ((this.onBeginChart_GetChartSettingsDelegate == null)) {
                this.onBeginChart_GetChartSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginChart_GetChartSettings);
            }
            if ((this.onEndChart_GetChartSettingsDelegate == null)) {
                this.onEndChart_GetChartSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndChart_GetChartSettings);
            }
            if ((this.onChart_GetChartSettingsCompletedDelegate == null)) {
                this.onChart_GetChartSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChart_GetChartSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginChart_GetChartSettingsDelegate, null, this.onEndChart_GetChartSettingsDelegate, this.onChart_GetChartSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginChart_GetChartData(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChart_GetChartData(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChartData IScoreboardServiceLive.EndChart_GetChartData(System.IAsyncResult result) {
            return base.Channel.EndChart_GetChartData(result);
        }
        
        private System.IAsyncResult OnBeginChart_GetChartData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginChart_GetChartData(callback, asyncState);
        }
        
        private object[] OnEndChart_GetChartData(System.IAsyncResult result) {
            ChartData retVal = ((IScoreboardServiceLive)(this)).EndChart_GetChartData(result);
            return new object[] {
                    retVal};
        }
        
        private void OnChart_GetChartDataCompleted(object state) {
            if ((this.Chart_GetChartDataCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Chart_GetChartDataCompleted(this, new Chart_GetChartDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Chart_GetChartDataAsync() {
            this.Chart_GetChartDataAsync(null);
        }
        
        /// <remarks/>
        public void Chart_GetChartDataAsync(object userState) {
            if ((this.onBeginChart_GetChartDataDelegate == null)) {
                this.onBeginChart_GetChartDataDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginChart_GetChartData);
            }
            if ((this.onEndChart_GetChartDataDelegate == null)) {
                this.onEndChart_GetChartDataDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndChart_GetChartData);
            }
            if ((this.onChart_GetChartDataCompletedDelegate == null)) {
                this.onChart_GetChartDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChart_GetChartDataCompleted);
            }
            base.InvokeAsync(this.onBeginChart_GetChartDataDelegate, null, this.onEndChart_GetChartDataDelegate, this.onChart_GetChartDataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginContest_GetFirstActiveContest(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginContest_GetFirstActiveContest(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Contest IScoreboardServiceLive.EndContest_GetFirstActiveContest(System.IAsyncResult result) {
            return base.Channel.EndContest_GetFirstActiveContest(result);
        }
        
        private System.IAsyncResult OnBeginContest_GetFirstActiveContest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginContest_GetFirstActiveContest(callback, asyncState);
        }
        
        private object[] OnEndContest_GetFirstActiveContest(System.IAsyncResult result) {
            Contest retVal = ((IScoreboardServiceLive)(this)).EndContest_GetFirstActiveContest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnContest_GetFirstActiveContestCompleted(object state) {
            if ((this.Contest_GetFirstActiveContestCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Contest_GetFirstActiveContestCompleted(this, new Contest_GetFirstActiveContestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Contest_GetFirstActiveContestAsync() {
            this.Contest_GetFirstActiveContestAsync(null);
        }
        
        /// <remarks/>
        public void Contest_GetFirstActiveContestAsync(object userState) {
            if ((this.onBeginContest_GetFirstActiveContestDelegate == null)) {
                this.onBeginContest_GetFirstActiveContestDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginContest_GetFirstActiveContest);
            }
            if ((this.onEndContest_GetFirstActiveContestDelegate == null)) {
                this.onEndContest_GetFirstActiveContestDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndContest_GetFirstActiveContest);
            }
            if ((this.onContest_GetFirstActiveContestCompletedDelegate == null)) {
                this.onContest_GetFirstActiveContestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnContest_GetFirstActiveContestCompleted);
            }
            base.InvokeAsync(this.onBeginContest_GetFirstActiveContestDelegate, null, this.onEndContest_GetFirstActiveContestDelegate, this.onContest_GetFirstActiveContestCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginContest_GetContestResults(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginContest_GetContestResults(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeContest> IScoreboardServiceLive.EndContest_GetContestResults(System.IAsyncResult result) {
            return base.Channel.EndContest_GetContestResults(result);
        }
        
        private System.IAsyncResult OnBeginContest_GetContestResults(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginContest_GetContestResults(callback, asyncState);
        }
        
        private object[] OnEndContest_GetContestResults(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeContest> retVal = ((IScoreboardServiceLive)(this)).EndContest_GetContestResults(result);
            return new object[] {
                    retVal};
        }
        
        private void OnContest_GetContestResultsCompleted(object state) {
            if ((this.Contest_GetContestResultsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Contest_GetContestResultsCompleted(this, new Contest_GetContestResultsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Contest_GetContestResultsAsync() {
            this.Contest_GetContestResultsAsync(null);
        }
        
        /// <remarks/>
        public void Contest_GetContestResultsAsync(object userState) {
            if ((this.onBeginContest_GetContestResultsDelegate == null)) {
                this.onBeginContest_GetContestResultsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginContest_GetContestResults);
            }
            if ((this.onEndContest_GetContestResultsDelegate == null)) {
                this.onEndContest_GetContestResultsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndContest_GetContestResults);
            }
            if ((this.onContest_GetContestResultsCompletedDelegate == null)) {
                this.onContest_GetContestResultsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnContest_GetContestResultsCompleted);
            }
            base.InvokeAsync(this.onBeginContest_GetContestResultsDelegate, null, this.onEndContest_GetContestResultsDelegate, this.onContest_GetContestResultsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetEmployeesState(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetEmployeesState(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EmployeeStateInfo IScoreboardServiceLive.EndEmployee_GetEmployeesState(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetEmployeesState(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetEmployeesState(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetEmployeesState(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetEmployeesState(System.IAsyncResult result) {
            EmployeeStateInfo retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetEmployeesState(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetEmployeesStateCompleted(object state) {
            if ((this.Employee_GetEmployeesStateCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetEmployeesStateCompleted(this, new Employee_GetEmployeesStateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetEmployeesStateAsync() {
            this.Employee_GetEmployeesStateAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetEmployeesStateAsync(object userState) {
            if ((this.onBeginEmployee_GetEmployeesStateDelegate == null)) {
                this.onBeginEmployee_GetEmployeesStateDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetEmployeesState);
            }
            if ((this.onEndEmployee_GetEmployeesStateDelegate == null)) {
                this.onEndEmployee_GetEmployeesStateDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetEmployeesState);
            }
            if ((this.onEmployee_GetEmployeesStateCompletedDelegate == null)) {
                this.onEmployee_GetEmployeesStateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetEmployeesStateCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetEmployeesStateDelegate, null, this.onEndEmployee_GetEmployeesStateDelegate, this.onEmployee_GetEmployeesStateCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetEmployeeTimes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetEmployeeTimes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> IScoreboardServiceLive.EndEmployee_GetEmployeeTimes(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetEmployeeTimes(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetEmployeeTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetEmployeeTimes(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetEmployeeTimes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetEmployeeTimes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetEmployeeTimesCompleted(object state) {
            if ((this.Employee_GetEmployeeTimesCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetEmployeeTimesCompleted(this, new Employee_GetEmployeeTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeTimesAsync() {
            this.Employee_GetEmployeeTimesAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeTimesAsync(object userState) {
            if ((this.onBeginEmployee_GetEmployeeTimesDelegate == null)) {
                this.onBeginEmployee_GetEmployeeTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetEmployeeTimes);
            }
            if ((this.onEndEmployee_GetEmployeeTimesDelegate == null)) {
                this.onEndEmployee_GetEmployeeTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetEmployeeTimes);
            }
            if ((this.onEmployee_GetEmployeeTimesCompletedDelegate == null)) {
                this.onEmployee_GetEmployeeTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetEmployeeTimesCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetEmployeeTimesDelegate, null, this.onEndEmployee_GetEmployeeTimesDelegate, this.onEmployee_GetEmployeeTimesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetEmployeeScheduledTimes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetEmployeeScheduledTimes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> IScoreboardServiceLive.EndEmployee_GetEmployeeScheduledTimes(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetEmployeeScheduledTimes(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetEmployeeScheduledTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetEmployeeScheduledTimes(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetEmployeeScheduledTimes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetEmployeeScheduledTimes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetEmployeeScheduledTimesCompleted(object state) {
            if ((this.Employee_GetEmployeeScheduledTimesCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetEmployeeScheduledTimesCompleted(this, new Employee_GetEmployeeScheduledTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeScheduledTimesAsync() {
            this.Employee_GetEmployeeScheduledTimesAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeScheduledTimesAsync(object userState) {
            if ((this.onBeginEmployee_GetEmployeeScheduledTimesDelegate == null)) {
                this.onBeginEmployee_GetEmployeeScheduledTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetEmployeeScheduledTimes);
            }
            if ((this.onEndEmployee_GetEmployeeScheduledTimesDelegate == null)) {
                this.onEndEmployee_GetEmployeeScheduledTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetEmployeeScheduledTimes);
            }
            if ((this.onEmployee_GetEmployeeScheduledTimesCompletedDelegate == null)) {
                this.onEmployee_GetEmployeeScheduledTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetEmployeeScheduledTimesCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetEmployeeScheduledTimesDelegate, null, this.onEndEmployee_GetEmployeeScheduledTimesDelegate, this.onEmployee_GetEmployeeScheduledTimesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetBreakListDisplay(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetBreakListDisplay(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> IScoreboardServiceLive.EndEmployee_GetBreakListDisplay(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetBreakListDisplay(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetBreakListDisplay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetBreakListDisplay(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetBreakListDisplay(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetBreakListDisplay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetBreakListDisplayCompleted(object state) {
            if ((this.Employee_GetBreakListDisplayCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetBreakListDisplayCompleted(this, new Employee_GetBreakListDisplayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetBreakListDisplayAsync() {
            this.Employee_GetBreakListDisplayAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetBreakListDisplayAsync(object userState) {
            if ((this.onBeginEmployee_GetBreakListDisplayDelegate == null)) {
                this.onBeginEmployee_GetBreakListDisplayDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetBreakListDisplay);
            }
            if ((this.onEndEmployee_GetBreakListDisplayDelegate == null)) {
                this.onEndEmployee_GetBreakListDisplayDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetBreakListDisplay);
            }
            if ((this.onEmployee_GetBreakListDisplayCompletedDelegate == null)) {
                this.onEmployee_GetBreakListDisplayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetBreakListDisplayCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetBreakListDisplayDelegate, null, this.onEndEmployee_GetBreakListDisplayDelegate, this.onEmployee_GetBreakListDisplayCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetOvertimeListDisplay(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetOvertimeListDisplay(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> IScoreboardServiceLive.EndEmployee_GetOvertimeListDisplay(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetOvertimeListDisplay(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetOvertimeListDisplay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetOvertimeListDisplay(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetOvertimeListDisplay(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetOvertimeListDisplay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetOvertimeListDisplayCompleted(object state) {
            if ((this.Employee_GetOvertimeListDisplayCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetOvertimeListDisplayCompleted(this, new Employee_GetOvertimeListDisplayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetOvertimeListDisplayAsync() {
            this.Employee_GetOvertimeListDisplayAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetOvertimeListDisplayAsync(object userState) {
            if ((this.onBeginEmployee_GetOvertimeListDisplayDelegate == null)) {
                this.onBeginEmployee_GetOvertimeListDisplayDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetOvertimeListDisplay);
            }
            if ((this.onEndEmployee_GetOvertimeListDisplayDelegate == null)) {
                this.onEndEmployee_GetOvertimeListDisplayDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetOvertimeListDisplay);
            }
            if ((this.onEmployee_GetOvertimeListDisplayCompletedDelegate == null)) {
                this.onEmployee_GetOvertimeListDisplayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetOvertimeListDisplayCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetOvertimeListDisplayDelegate, null, this.onEndEmployee_GetOvertimeListDisplayDelegate, this.onEmployee_GetOvertimeListDisplayCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginEmployee_GetEmployeeSalesRankings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmployee_GetEmployeeSalesRankings(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank> IScoreboardServiceLive.EndEmployee_GetEmployeeSalesRankings(System.IAsyncResult result) {
            return base.Channel.EndEmployee_GetEmployeeSalesRankings(result);
        }
        
        private System.IAsyncResult OnBeginEmployee_GetEmployeeSalesRankings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginEmployee_GetEmployeeSalesRankings(callback, asyncState);
        }
        
        private object[] OnEndEmployee_GetEmployeeSalesRankings(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank> retVal = ((IScoreboardServiceLive)(this)).EndEmployee_GetEmployeeSalesRankings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmployee_GetEmployeeSalesRankingsCompleted(object state) {
            if ((this.Employee_GetEmployeeSalesRankingsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Employee_GetEmployeeSalesRankingsCompleted(this, new Employee_GetEmployeeSalesRankingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeSalesRankingsAsync() {
            this.Employee_GetEmployeeSalesRankingsAsync(null);
        }
        
        /// <remarks/>
        public void Employee_GetEmployeeSalesRankingsAsync(object userState) {
            if ((this.onBeginEmployee_GetEmployeeSalesRankingsDelegate == null)) {
                this.onBeginEmployee_GetEmployeeSalesRankingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginEmployee_GetEmployeeSalesRankings);
            }
            if ((this.onEndEmployee_GetEmployeeSalesRankingsDelegate == null)) {
                this.onEndEmployee_GetEmployeeSalesRankingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndEmployee_GetEmployeeSalesRankings);
            }
            if ((this.onEmployee_GetEmployeeSalesRankingsCompletedDelegate == null)) {
                this.onEmployee_GetEmployeeSalesRankingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmployee_GetEmployeeSalesRankingsCompleted);
            }
            base.InvokeAsync(this.onBeginEmployee_GetEmployeeSalesRankingsDelegate, null, this.onEndEmployee_GetEmployeeSalesRankingsDelegate, this.onEmployee_GetEmployeeSalesRankingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginForecasting_GetProjections(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForecasting_GetProjections(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<DailyForecast> IScoreboardServiceLive.EndForecasting_GetProjections(System.IAsyncResult result) {
            return base.Channel.EndForecasting_GetProjections(result);
        }
        
        private System.IAsyncResult OnBeginForecasting_GetProjections(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginForecasting_GetProjections(callback, asyncState);
        }
        
        private object[] OnEndForecasting_GetProjections(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<DailyForecast> retVal = ((IScoreboardServiceLive)(this)).EndForecasting_GetProjections(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForecasting_GetProjectionsCompleted(object state) {
            if ((this.Forecasting_GetProjectionsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Forecasting_GetProjectionsCompleted(this, new Forecasting_GetProjectionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Forecasting_GetProjectionsAsync() {
            this.Forecasting_GetProjectionsAsync(null);
        }
        
        /// <remarks/>
        public void Forecasting_GetProjectionsAsync(object userState) {
            if ((this.onBeginForecasting_GetProjectionsDelegate == null)) {
                this.onBeginForecasting_GetProjectionsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginForecasting_GetProjections);
            }
            if ((this.onEndForecasting_GetProjectionsDelegate == null)) {
                this.onEndForecasting_GetProjectionsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndForecasting_GetProjections);
            }
            if ((this.onForecasting_GetProjectionsCompletedDelegate == null)) {
                this.onForecasting_GetProjectionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForecasting_GetProjectionsCompleted);
            }
            base.InvokeAsync(this.onBeginForecasting_GetProjectionsDelegate, null, this.onEndForecasting_GetProjectionsDelegate, this.onForecasting_GetProjectionsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginForecasting_GetDailyGuestCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForecasting_GetDailyGuestCount(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GuestItem> IScoreboardServiceLive.EndForecasting_GetDailyGuestCount(System.IAsyncResult result) {
            return base.Channel.EndForecasting_GetDailyGuestCount(result);
        }
        
        private System.IAsyncResult OnBeginForecasting_GetDailyGuestCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginForecasting_GetDailyGuestCount(callback, asyncState);
        }
        
        private object[] OnEndForecasting_GetDailyGuestCount(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GuestItem> retVal = ((IScoreboardServiceLive)(this)).EndForecasting_GetDailyGuestCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForecasting_GetDailyGuestCountCompleted(object state) {
            if ((this.Forecasting_GetDailyGuestCountCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Forecasting_GetDailyGuestCountCompleted(this, new Forecasting_GetDailyGuestCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Forecasting_GetDailyGuestCountAsync() {
            this.Forecasting_GetDailyGuestCountAsync(null);
        }
        
        /// <remarks/>
        public void Forecasting_GetDailyGuestCountAsync(object userState) {
            if ((this.onBeginForecasting_GetDailyGuestCountDelegate == null)) {
                this.onBeginForecasting_GetDailyGuestCountDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginForecasting_GetDailyGuestCount);
            }
            if ((this.onEndForecasting_GetDailyGuestCountDelegate == null)) {
                this.onEndForecasting_GetDailyGuestCountDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndForecasting_GetDailyGuestCount);
            }
            if ((this.onForecasting_GetDailyGuestCountCompletedDelegate == null)) {
                this.onForecasting_GetDailyGuestCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForecasting_GetDailyGuestCountCompleted);
            }
            base.InvokeAsync(this.onBeginForecasting_GetDailyGuestCountDelegate, null, this.onEndForecasting_GetDailyGuestCountDelegate, this.onForecasting_GetDailyGuestCountCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginGuests_GetDailyCheckItems(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGuests_GetDailyCheckItems(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<CheckItem> IScoreboardServiceLive.EndGuests_GetDailyCheckItems(System.IAsyncResult result) {
            return base.Channel.EndGuests_GetDailyCheckItems(result);
        }
        
        private System.IAsyncResult OnBeginGuests_GetDailyCheckItems(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginGuests_GetDailyCheckItems(callback, asyncState);
        }
        
        private object[] OnEndGuests_GetDailyCheckItems(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<CheckItem> retVal = ((IScoreboardServiceLive)(this)).EndGuests_GetDailyCheckItems(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGuests_GetDailyCheckItemsCompleted(object state) {
            if ((this.Guests_GetDailyCheckItemsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Guests_GetDailyCheckItemsCompleted(this, new Guests_GetDailyCheckItemsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Guests_GetDailyCheckItemsAsync() {
            this.Guests_GetDailyCheckItemsAsync(null);
        }
        
        /// <remarks/>
        public void Guests_GetDailyCheckItemsAsync(object userState) {
            if ((this.onBeginGuests_GetDailyCheckItemsDelegate == null)) {
                this.onBeginGuests_GetDailyCheckItemsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginGuests_GetDailyCheckItems);
            }
            if ((this.onEndGuests_GetDailyCheckItemsDelegate == null)) {
                this.onEndGuests_GetDailyCheckItemsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndGuests_GetDailyCheckItems);
            }
            if ((this.onGuests_GetDailyCheckItemsCompletedDelegate == null)) {
                this.onGuests_GetDailyCheckItemsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGuests_GetDailyCheckItemsCompleted);
            }
            base.InvokeAsync(this.onBeginGuests_GetDailyCheckItemsDelegate, null, this.onEndGuests_GetDailyCheckItemsDelegate, this.onGuests_GetDailyCheckItemsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginGuests_GetChecksWithoutBeverages(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGuests_GetChecksWithoutBeverages(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ListColumn> IScoreboardServiceLive.EndGuests_GetChecksWithoutBeverages(System.IAsyncResult result) {
            return base.Channel.EndGuests_GetChecksWithoutBeverages(result);
        }
        
        private System.IAsyncResult OnBeginGuests_GetChecksWithoutBeverages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginGuests_GetChecksWithoutBeverages(callback, asyncState);
        }
        
        private object[] OnEndGuests_GetChecksWithoutBeverages(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ListColumn> retVal = ((IScoreboardServiceLive)(this)).EndGuests_GetChecksWithoutBeverages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGuests_GetChecksWithoutBeveragesCompleted(object state) {
            if ((this.Guests_GetChecksWithoutBeveragesCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Guests_GetChecksWithoutBeveragesCompleted(this, new Guests_GetChecksWithoutBeveragesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Guests_GetChecksWithoutBeveragesAsync() {
            this.Guests_GetChecksWithoutBeveragesAsync(null);
        }
        
        /// <remarks/>
        public void Guests_GetChecksWithoutBeveragesAsync(object userState) {
            if ((this.onBeginGuests_GetChecksWithoutBeveragesDelegate == null)) {
                this.onBeginGuests_GetChecksWithoutBeveragesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginGuests_GetChecksWithoutBeverages);
            }
            if ((this.onEndGuests_GetChecksWithoutBeveragesDelegate == null)) {
                this.onEndGuests_GetChecksWithoutBeveragesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndGuests_GetChecksWithoutBeverages);
            }
            if ((this.onGuests_GetChecksWithoutBeveragesCompletedDelegate == null)) {
                this.onGuests_GetChecksWithoutBeveragesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGuests_GetChecksWithoutBeveragesCompleted);
            }
            base.InvokeAsync(this.onBeginGuests_GetChecksWithoutBeveragesDelegate, null, this.onEndGuests_GetChecksWithoutBeveragesDelegate, this.onGuests_GetChecksWithoutBeveragesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginQoS_GetStationTicketTimes(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQoS_GetStationTicketTimes(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay> IScoreboardServiceLive.EndQoS_GetStationTicketTimes(System.IAsyncResult result) {
            return base.Channel.EndQoS_GetStationTicketTimes(result);
        }
        
        private System.IAsyncResult OnBeginQoS_GetStationTicketTimes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginQoS_GetStationTicketTimes(callback, asyncState);
        }
        
        private object[] OnEndQoS_GetStationTicketTimes(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay> retVal = ((IScoreboardServiceLive)(this)).EndQoS_GetStationTicketTimes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQoS_GetStationTicketTimesCompleted(object state) {
            if ((this.QoS_GetStationTicketTimesCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.QoS_GetStationTicketTimesCompleted(this, new QoS_GetStationTicketTimesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void QoS_GetStationTicketTimesAsync() {
            this.QoS_GetStationTicketTimesAsync(null);
        }
        
        /// <remarks/>
        public void QoS_GetStationTicketTimesAsync(object userState) {
            if ((this.onBeginQoS_GetStationTicketTimesDelegate == null)) {
                this.onBeginQoS_GetStationTicketTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginQoS_GetStationTicketTimes);
            }
            if ((this.onEndQoS_GetStationTicketTimesDelegate == null)) {
                this.onEndQoS_GetStationTicketTimesDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndQoS_GetStationTicketTimes);
            }
            if ((this.onQoS_GetStationTicketTimesCompletedDelegate == null)) {
                this.onQoS_GetStationTicketTimesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQoS_GetStationTicketTimesCompleted);
            }
            base.InvokeAsync(this.onBeginQoS_GetStationTicketTimesDelegate, null, this.onEndQoS_GetStationTicketTimesDelegate, this.onQoS_GetStationTicketTimesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginQoS_GetQualityFastMetric(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginQoS_GetQualityFastMetric(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QualityFastMetric IScoreboardServiceLive.EndQoS_GetQualityFastMetric(System.IAsyncResult result) {
            return base.Channel.EndQoS_GetQualityFastMetric(result);
        }
        
        private System.IAsyncResult OnBeginQoS_GetQualityFastMetric(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginQoS_GetQualityFastMetric(callback, asyncState);
        }
        
        private object[] OnEndQoS_GetQualityFastMetric(System.IAsyncResult result) {
            QualityFastMetric retVal = ((IScoreboardServiceLive)(this)).EndQoS_GetQualityFastMetric(result);
            return new object[] {
                    retVal};
        }
        
        private void OnQoS_GetQualityFastMetricCompleted(object state) {
            if ((this.QoS_GetQualityFastMetricCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.QoS_GetQualityFastMetricCompleted(this, new QoS_GetQualityFastMetricCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void QoS_GetQualityFastMetricAsync() {
            this.QoS_GetQualityFastMetricAsync(null);
        }
        
        /// <remarks/>
        public void QoS_GetQualityFastMetricAsync(object userState) {
            if ((this.onBeginQoS_GetQualityFastMetricDelegate == null)) {
                this.onBeginQoS_GetQualityFastMetricDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginQoS_GetQualityFastMetric);
            }
            if ((this.onEndQoS_GetQualityFastMetricDelegate == null)) {
                this.onEndQoS_GetQualityFastMetricDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndQoS_GetQualityFastMetric);
            }
            if ((this.onQoS_GetQualityFastMetricCompletedDelegate == null)) {
                this.onQoS_GetQualityFastMetricCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnQoS_GetQualityFastMetricCompleted);
            }
            base.InvokeAsync(this.onBeginQoS_GetQualityFastMetricDelegate, null, this.onEndQoS_GetQualityFastMetricDelegate, this.onQoS_GetQualityFastMetricCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetAuditGrid(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetAuditGrid(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ListColumn> IScoreboardServiceLive.EndSite_GetAuditGrid(System.IAsyncResult result) {
            return base.Channel.EndSite_GetAuditGrid(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetAuditGrid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetAuditGrid(callback, asyncState);
        }
        
        private object[] OnEndSite_GetAuditGrid(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ListColumn> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetAuditGrid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetAuditGridCompleted(object state) {
            if ((this.Site_GetAuditGridCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetAuditGridCompleted(this, new Site_GetAuditGridCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetAuditGridAsync() {
            this.Site_GetAuditGridAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetAuditGridAsync(object userState) {
            if ((this.onBeginSite_GetAuditGridDelegate == null)) {
                this.onBeginSite_GetAuditGridDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetAuditGrid);
            }
            if ((this.onEndSite_GetAuditGridDelegate == null)) {
                this.onEndSite_GetAuditGridDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetAuditGrid);
            }
            if ((this.onSite_GetAuditGridCompletedDelegate == null)) {
                this.onSite_GetAuditGridCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetAuditGridCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetAuditGridDelegate, null, this.onEndSite_GetAuditGridDelegate, this.onSite_GetAuditGridCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetCompActivity(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetCompActivity(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SalesCompActivity> IScoreboardServiceLive.EndSite_GetCompActivity(System.IAsyncResult result) {
            return base.Channel.EndSite_GetCompActivity(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetCompActivity(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetCompActivity(callback, asyncState);
        }
        
        private object[] OnEndSite_GetCompActivity(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SalesCompActivity> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetCompActivity(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetCompActivityCompleted(object state) {
            if ((this.Site_GetCompActivityCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetCompActivityCompleted(this, new Site_GetCompActivityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetCompActivityAsync() {
            this.Site_GetCompActivityAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetCompActivityAsync(object userState) {
            if ((this.onBeginSite_GetCompActivityDelegate == null)) {
                this.onBeginSite_GetCompActivityDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetCompActivity);
            }
            if ((this.onEndSite_GetCompActivityDelegate == null)) {
                this.onEndSite_GetCompActivityDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetCompActivity);
            }
            if ((this.onSite_GetCompActivityCompletedDelegate == null)) {
                this.onSite_GetCompActivityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetCompActivityCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetCompActivityDelegate, null, this.onEndSite_GetCompActivityDelegate, this.onSite_GetCompActivityCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetSalesGrid(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetSalesGrid(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<SalesGridRow> IScoreboardServiceLive.EndSite_GetSalesGrid(System.IAsyncResult result) {
            return base.Channel.EndSite_GetSalesGrid(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetSalesGrid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetSalesGrid(callback, asyncState);
        }
        
        private object[] OnEndSite_GetSalesGrid(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<SalesGridRow> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetSalesGrid(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetSalesGridCompleted(object state) {
            if ((this.Site_GetSalesGridCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetSalesGridCompleted(this, new Site_GetSalesGridCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetSalesGridAsync() {
            this.Site_GetSalesGridAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetSalesGridAsync(object userState) {
            if ((this.onBeginSite_GetSalesGridDelegate == null)) {
                this.onBeginSite_GetSalesGridDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetSalesGrid);
            }
            if ((this.onEndSite_GetSalesGridDelegate == null)) {
                this.onEndSite_GetSalesGridDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetSalesGrid);
            }
            if ((this.onSite_GetSalesGridCompletedDelegate == null)) {
                this.onSite_GetSalesGridCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetSalesGridCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetSalesGridDelegate, null, this.onEndSite_GetSalesGridDelegate, this.onSite_GetSalesGridCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetTablesStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetTablesStatus(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LabelControl IScoreboardServiceLive.EndSite_GetTablesStatus(System.IAsyncResult result) {
            return base.Channel.EndSite_GetTablesStatus(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetTablesStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetTablesStatus(callback, asyncState);
        }
        
        private object[] OnEndSite_GetTablesStatus(System.IAsyncResult result) {
            LabelControl retVal = ((IScoreboardServiceLive)(this)).EndSite_GetTablesStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetTablesStatusCompleted(object state) {
            if ((this.Site_GetTablesStatusCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetTablesStatusCompleted(this, new Site_GetTablesStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetTablesStatusAsync() {
            this.Site_GetTablesStatusAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetTablesStatusAsync(object userState) {
            if ((this.onBeginSite_GetTablesStatusDelegate == null)) {
                this.onBeginSite_GetTablesStatusDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetTablesStatus);
            }
            if ((this.onEndSite_GetTablesStatusDelegate == null)) {
                this.onEndSite_GetTablesStatusDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetTablesStatus);
            }
            if ((this.onSite_GetTablesStatusCompletedDelegate == null)) {
                this.onSite_GetTablesStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetTablesStatusCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetTablesStatusDelegate, null, this.onEndSite_GetTablesStatusDelegate, this.onSite_GetTablesStatusCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetTakeOutOrderCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetTakeOutOrderCount(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LabelControl IScoreboardServiceLive.EndSite_GetTakeOutOrderCount(System.IAsyncResult result) {
            return base.Channel.EndSite_GetTakeOutOrderCount(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetTakeOutOrderCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetTakeOutOrderCount(callback, asyncState);
        }
        
        private object[] OnEndSite_GetTakeOutOrderCount(System.IAsyncResult result) {
            LabelControl retVal = ((IScoreboardServiceLive)(this)).EndSite_GetTakeOutOrderCount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetTakeOutOrderCountCompleted(object state) {
            if ((this.Site_GetTakeOutOrderCountCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetTakeOutOrderCountCompleted(this, new Site_GetTakeOutOrderCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetTakeOutOrderCountAsync() {
            this.Site_GetTakeOutOrderCountAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetTakeOutOrderCountAsync(object userState) {
            if ((this.onBeginSite_GetTakeOutOrderCountDelegate == null)) {
                this.onBeginSite_GetTakeOutOrderCountDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetTakeOutOrderCount);
            }
            if ((this.onEndSite_GetTakeOutOrderCountDelegate == null)) {
                this.onEndSite_GetTakeOutOrderCountDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetTakeOutOrderCount);
            }
            if ((this.onSite_GetTakeOutOrderCountCompletedDelegate == null)) {
                this.onSite_GetTakeOutOrderCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetTakeOutOrderCountCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetTakeOutOrderCountDelegate, null, this.onEndSite_GetTakeOutOrderCountDelegate, this.onSite_GetTakeOutOrderCountCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetTUAU(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetTUAU(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ListColumn> IScoreboardServiceLive.EndSite_GetTUAU(System.IAsyncResult result) {
            return base.Channel.EndSite_GetTUAU(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetTUAU(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetTUAU(callback, asyncState);
        }
        
        private object[] OnEndSite_GetTUAU(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ListColumn> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetTUAU(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetTUAUCompleted(object state) {
            if ((this.Site_GetTUAUCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetTUAUCompleted(this, new Site_GetTUAUCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetTUAUAsync() {
            this.Site_GetTUAUAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetTUAUAsync(object userState) {
            if ((this.onBeginSite_GetTUAUDelegate == null)) {
                this.onBeginSite_GetTUAUDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetTUAU);
            }
            if ((this.onEndSite_GetTUAUDelegate == null)) {
                this.onEndSite_GetTUAUDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetTUAU);
            }
            if ((this.onSite_GetTUAUCompletedDelegate == null)) {
                this.onSite_GetTUAUCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetTUAUCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetTUAUDelegate, null, this.onEndSite_GetTUAUDelegate, this.onSite_GetTUAUCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetWaitList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetWaitList(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<WaitListRow> IScoreboardServiceLive.EndSite_GetWaitList(System.IAsyncResult result) {
            return base.Channel.EndSite_GetWaitList(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetWaitList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetWaitList(callback, asyncState);
        }
        
        private object[] OnEndSite_GetWaitList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<WaitListRow> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetWaitList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetWaitListCompleted(object state) {
            if ((this.Site_GetWaitListCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetWaitListCompleted(this, new Site_GetWaitListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetWaitListAsync() {
            this.Site_GetWaitListAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetWaitListAsync(object userState) {
            if ((this.onBeginSite_GetWaitListDelegate == null)) {
                this.onBeginSite_GetWaitListDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetWaitList);
            }
            if ((this.onEndSite_GetWaitListDelegate == null)) {
                this.onEndSite_GetWaitListDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetWaitList);
            }
            if ((this.onSite_GetWaitListCompletedDelegate == null)) {
                this.onSite_GetWaitListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetWaitListCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetWaitListDelegate, null, this.onEndSite_GetWaitListDelegate, this.onSite_GetWaitListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSite_GetReservationList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSite_GetReservationList(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<ReservationListRow> IScoreboardServiceLive.EndSite_GetReservationList(System.IAsyncResult result) {
            return base.Channel.EndSite_GetReservationList(result);
        }
        
        private System.IAsyncResult OnBeginSite_GetReservationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSite_GetReservationList(callback, asyncState);
        }
        
        private object[] OnEndSite_GetReservationList(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<ReservationListRow> retVal = ((IScoreboardServiceLive)(this)).EndSite_GetReservationList(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSite_GetReservationListCompleted(object state) {
            if ((this.Site_GetReservationListCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.Site_GetReservationListCompleted(this, new Site_GetReservationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Site_GetReservationListAsync() {
            this.Site_GetReservationListAsync(null);
        }
        
        /// <remarks/>
        public void Site_GetReservationListAsync(object userState) {
            if ((this.onBeginSite_GetReservationListDelegate == null)) {
                this.onBeginSite_GetReservationListDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSite_GetReservationList);
            }
            if ((this.onEndSite_GetReservationListDelegate == null)) {
                this.onEndSite_GetReservationListDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSite_GetReservationList);
            }
            if ((this.onSite_GetReservationListCompletedDelegate == null)) {
                this.onSite_GetReservationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSite_GetReservationListCompleted);
            }
            base.InvokeAsync(this.onBeginSite_GetReservationListDelegate, null, this.onEndSite_GetReservationListDelegate, this.onSite_GetReservationListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSystem_GetSystemSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSystem_GetSystemSettings(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SystemSettings IScoreboardServiceLive.EndSystem_GetSystemSettings(System.IAsyncResult result) {
            return base.Channel.EndSystem_GetSystemSettings(result);
        }
        
        private System.IAsyncResult OnBeginSystem_GetSystemSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSystem_GetSystemSettings(callback, asyncState);
        }
        
        private object[] OnEndSystem_GetSystemSettings(System.IAsyncResult result) {
            SystemSettings retVal = ((IScoreboardServiceLive)(this)).EndSystem_GetSystemSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSystem_GetSystemSettingsCompleted(object state) {
            if ((this.System_GetSystemSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.System_GetSystemSettingsCompleted(this, new System_GetSystemSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void System_GetSystemSettingsAsync() {
            this.System_GetSystemSettingsAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSystemSettingsAsync(object userState) {
            if ((this.onBeginSystem_GetSystemSettingsDelegate == null)) {
                this.onBeginSystem_GetSystemSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSystem_GetSystemSettings);
            }
            if ((this.onEndSystem_GetSystemSettingsDelegate == null)) {
                this.onEndSystem_GetSystemSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSystem_GetSystemSettings);
            }
            if ((this.onSystem_GetSystemSettingsCompletedDelegate == null)) {
                this.onSystem_GetSystemSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystem_GetSystemSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSystem_GetSystemSettingsDelegate, null, this.onEndSystem_GetSystemSettingsDelegate, this.onSystem_GetSystemSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSystem_GetSiteSettings(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSystem_GetSiteSettings(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Site IScoreboardServiceLive.EndSystem_GetSiteSettings(System.IAsyncResult result) {
            return base.Channel.EndSystem_GetSiteSettings(result);
        }
        
        private System.IAsyncResult OnBeginSystem_GetSiteSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSystem_GetSiteSettings(callback, asyncState);
        }
        
        private object[] OnEndSystem_GetSiteSettings(System.IAsyncResult result) {
            Site retVal = ((IScoreboardServiceLive)(this)).EndSystem_GetSiteSettings(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSystem_GetSiteSettingsCompleted(object state) {
            if ((this.System_GetSiteSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.System_GetSiteSettingsCompleted(this, new System_GetSiteSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void System_GetSiteSettingsAsync() {
            this.System_GetSiteSettingsAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSiteSettingsAsync(object userState) {
            if ((this.onBeginSystem_GetSiteSettingsDelegate == null)) {
                this.onBeginSystem_GetSiteSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSystem_GetSiteSettings);
            }
            if ((this.onEndSystem_GetSiteSettingsDelegate == null)) {
                this.onEndSystem_GetSiteSettingsDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSystem_GetSiteSettings);
            }
            if ((this.onSystem_GetSiteSettingsCompletedDelegate == null)) {
                this.onSystem_GetSiteSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystem_GetSiteSettingsCompleted);
            }
            base.InvokeAsync(this.onBeginSystem_GetSiteSettingsDelegate, null, this.onEndSystem_GetSiteSettingsDelegate, this.onSystem_GetSiteSettingsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSystem_GetSiteInformation(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSystem_GetSiteInformation(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SiteInformation IScoreboardServiceLive.EndSystem_GetSiteInformation(System.IAsyncResult result) {
            return base.Channel.EndSystem_GetSiteInformation(result);
        }
        
        private System.IAsyncResult OnBeginSystem_GetSiteInformation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSystem_GetSiteInformation(callback, asyncState);
        }
        
        private object[] OnEndSystem_GetSiteInformation(System.IAsyncResult result) {
            SiteInformation retVal = ((IScoreboardServiceLive)(this)).EndSystem_GetSiteInformation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSystem_GetSiteInformationCompleted(object state) {
            if ((this.System_GetSiteInformationCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.System_GetSiteInformationCompleted(this, new System_GetSiteInformationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void System_GetSiteInformationAsync() {
            this.System_GetSiteInformationAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSiteInformationAsync(object userState) {
            if ((this.onBeginSystem_GetSiteInformationDelegate == null)) {
                this.onBeginSystem_GetSiteInformationDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSystem_GetSiteInformation);
            }
            if ((this.onEndSystem_GetSiteInformationDelegate == null)) {
                this.onEndSystem_GetSiteInformationDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSystem_GetSiteInformation);
            }
            if ((this.onSystem_GetSiteInformationCompletedDelegate == null)) {
                this.onSystem_GetSiteInformationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystem_GetSiteInformationCompleted);
            }
            base.InvokeAsync(this.onBeginSystem_GetSiteInformationDelegate, null, this.onEndSystem_GetSiteInformationDelegate, this.onSystem_GetSiteInformationCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardServiceLive.BeginSystem_GetSystemDateTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSystem_GetSystemDateTime(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.DateTime IScoreboardServiceLive.EndSystem_GetSystemDateTime(System.IAsyncResult result) {
            return base.Channel.EndSystem_GetSystemDateTime(result);
        }
        
        private System.IAsyncResult OnBeginSystem_GetSystemDateTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IScoreboardServiceLive)(this)).BeginSystem_GetSystemDateTime(callback, asyncState);
        }
        
        private object[] OnEndSystem_GetSystemDateTime(System.IAsyncResult result) {
            System.DateTime retVal = ((IScoreboardServiceLive)(this)).EndSystem_GetSystemDateTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSystem_GetSystemDateTimeCompleted(object state) {
            if ((this.System_GetSystemDateTimeCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.System_GetSystemDateTimeCompleted(this, new System_GetSystemDateTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void System_GetSystemDateTimeAsync() {
            this.System_GetSystemDateTimeAsync(null);
        }
        
        /// <remarks/>
        public void System_GetSystemDateTimeAsync(object userState) {
            if ((this.onBeginSystem_GetSystemDateTimeDelegate == null)) {
                this.onBeginSystem_GetSystemDateTimeDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginSystem_GetSystemDateTime);
            }
            if ((this.onEndSystem_GetSystemDateTimeDelegate == null)) {
                this.onEndSystem_GetSystemDateTimeDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndSystem_GetSystemDateTime);
            }
            if ((this.onSystem_GetSystemDateTimeCompletedDelegate == null)) {
                this.onSystem_GetSystemDateTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSystem_GetSystemDateTimeCompleted);
            }
            base.InvokeAsync(this.onBeginSystem_GetSystemDateTimeDelegate, null, this.onEndSystem_GetSystemDateTimeDelegate, this.onSystem_GetSystemDateTimeCompletedDelegate, userState);
        }

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardServiceLive>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IScoreboardServiceLive>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <remarks/>
        protected override IScoreboardServiceLive CreateChannel() {
            return new ScoreboardServiceLiveClientChannel(this);
        }
        
        private class ScoreboardServiceLiveClientChannel : System.ServiceModel.ClientBase<IScoreboardServiceLive>.ChannelBase<IScoreboardServiceLive>, IScoreboardServiceLive {
            
            public ScoreboardServiceLiveClientChannel(System.ServiceModel.ClientBase<IScoreboardServiceLive> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginChart_GetChartSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Chart_GetChartSettings", _args, callback, asyncState);
                return _result;
            }
            
            public Chart EndChart_GetChartSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                Chart _result = ((Chart)(base.EndInvoke("Chart_GetChartSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChart_GetChartData(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Chart_GetChartData", _args, callback, asyncState);
                return _result;
            }
            
            public ChartData EndChart_GetChartData(System.IAsyncResult result) {
                object[] _args = new object[0];
                ChartData _result = ((ChartData)(base.EndInvoke("Chart_GetChartData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginContest_GetFirstActiveContest(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Contest_GetFirstActiveContest", _args, callback, asyncState);
                return _result;
            }
            
            public Contest EndContest_GetFirstActiveContest(System.IAsyncResult result) {
                object[] _args = new object[0];
                Contest _result = ((Contest)(base.EndInvoke("Contest_GetFirstActiveContest", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginContest_GetContestResults(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Contest_GetContestResults", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeContest> EndContest_GetContestResults(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeContest> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeContest>)(base.EndInvoke("Contest_GetContestResults", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetEmployeesState(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetEmployeesState", _args, callback, asyncState);
                return _result;
            }
            
            public EmployeeStateInfo EndEmployee_GetEmployeesState(System.IAsyncResult result) {
                object[] _args = new object[0];
                EmployeeStateInfo _result = ((EmployeeStateInfo)(base.EndInvoke("Employee_GetEmployeesState", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetEmployeeTimes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetEmployeeTimes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> EndEmployee_GetEmployeeTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock>)(base.EndInvoke("Employee_GetEmployeeTimes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetEmployeeScheduledTimes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetEmployeeScheduledTimes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> EndEmployee_GetEmployeeScheduledTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClock>)(base.EndInvoke("Employee_GetEmployeeScheduledTimes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetBreakListDisplay(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetBreakListDisplay", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> EndEmployee_GetBreakListDisplay(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay>)(base.EndInvoke("Employee_GetBreakListDisplay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetOvertimeListDisplay(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetOvertimeListDisplay", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> EndEmployee_GetOvertimeListDisplay(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeTimeClockDisplay>)(base.EndInvoke("Employee_GetOvertimeListDisplay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmployee_GetEmployeeSalesRankings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Employee_GetEmployeeSalesRankings", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank> EndEmployee_GetEmployeeSalesRankings(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank> _result = ((System.Collections.ObjectModel.ObservableCollection<EmployeeSalesRank>)(base.EndInvoke("Employee_GetEmployeeSalesRankings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForecasting_GetProjections(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Forecasting_GetProjections", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<DailyForecast> EndForecasting_GetProjections(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<DailyForecast> _result = ((System.Collections.ObjectModel.ObservableCollection<DailyForecast>)(base.EndInvoke("Forecasting_GetProjections", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForecasting_GetDailyGuestCount(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Forecasting_GetDailyGuestCount", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GuestItem> EndForecasting_GetDailyGuestCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GuestItem> _result = ((System.Collections.ObjectModel.ObservableCollection<GuestItem>)(base.EndInvoke("Forecasting_GetDailyGuestCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGuests_GetDailyCheckItems(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Guests_GetDailyCheckItems", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<CheckItem> EndGuests_GetDailyCheckItems(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<CheckItem> _result = ((System.Collections.ObjectModel.ObservableCollection<CheckItem>)(base.EndInvoke("Guests_GetDailyCheckItems", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGuests_GetChecksWithoutBeverages(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Guests_GetChecksWithoutBeverages", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ListColumn> EndGuests_GetChecksWithoutBeverages(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ListColumn> _result = ((System.Collections.ObjectModel.ObservableCollection<ListColumn>)(base.EndInvoke("Guests_GetChecksWithoutBeverages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginQoS_GetStationTicketTimes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("QoS_GetStationTicketTimes", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay> EndQoS_GetStationTicketTimes(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay> _result = ((System.Collections.ObjectModel.ObservableCollection<SpeedOfServiceDisplay>)(base.EndInvoke("QoS_GetStationTicketTimes", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginQoS_GetQualityFastMetric(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("QoS_GetQualityFastMetric", _args, callback, asyncState);
                return _result;
            }
            
            public QualityFastMetric EndQoS_GetQualityFastMetric(System.IAsyncResult result) {
                object[] _args = new object[0];
                QualityFastMetric _result = ((QualityFastMetric)(base.EndInvoke("QoS_GetQualityFastMetric", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetAuditGrid(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetAuditGrid", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ListColumn> EndSite_GetAuditGrid(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ListColumn> _result = ((System.Collections.ObjectModel.ObservableCollection<ListColumn>)(base.EndInvoke("Site_GetAuditGrid", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginSite_GetCompActivity(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetCompActivity", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SalesCompActivity> EndSite_GetCompActivity(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SalesCompActivity> _result = ((System.Collections.ObjectModel.ObservableCollection<SalesCompActivity>)(base.EndInvoke("Site_GetCompActivity", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetSalesGrid(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetSalesGrid", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<SalesGridRow> EndSite_GetSalesGrid(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<SalesGridRow> _result = ((System.Collections.ObjectModel.ObservableCollection<SalesGridRow>)(base.EndInvoke("Site_GetSalesGrid", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetTablesStatus(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetTablesStatus", _args, callback, asyncState);
                return _result;
            }
            
            public LabelControl EndSite_GetTablesStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                LabelControl _result = ((LabelControl)(base.EndInvoke("Site_GetTablesStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetTakeOutOrderCount(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetTakeOutOrderCount", _args, callback, asyncState);
                return _result;
            }
            
            public LabelControl EndSite_GetTakeOutOrderCount(System.IAsyncResult result) {
                object[] _args = new object[0];
                LabelControl _result = ((LabelControl)(base.EndInvoke("Site_GetTakeOutOrderCount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetTUAU(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetTUAU", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ListColumn> EndSite_GetTUAU(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ListColumn> _result = ((System.Collections.ObjectModel.ObservableCollection<ListColumn>)(base.EndInvoke("Site_GetTUAU", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetWaitList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetWaitList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<WaitListRow> EndSite_GetWaitList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<WaitListRow> _result = ((System.Collections.ObjectModel.ObservableCollection<WaitListRow>)(base.EndInvoke("Site_GetWaitList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSite_GetReservationList(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("Site_GetReservationList", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<ReservationListRow> EndSite_GetReservationList(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<ReservationListRow> _result = ((System.Collections.ObjectModel.ObservableCollection<ReservationListRow>)(base.EndInvoke("Site_GetReservationList", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSystem_GetSystemSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("System_GetSystemSettings", _args, callback, asyncState);
                return _result;
            }
            
            public SystemSettings EndSystem_GetSystemSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                SystemSettings _result = ((SystemSettings)(base.EndInvoke("System_GetSystemSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSystem_GetSiteSettings(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("System_GetSiteSettings", _args, callback, asyncState);
                return _result;
            }
            
            public Site EndSystem_GetSiteSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                Site _result = ((Site)(base.EndInvoke("System_GetSiteSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSystem_GetSiteInformation(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("System_GetSiteInformation", _args, callback, asyncState);
                return _result;
            }
            
            public SiteInformation EndSystem_GetSiteInformation(System.IAsyncResult result) {
                object[] _args = new object[0];
                SiteInformation _result = ((SiteInformation)(base.EndInvoke("System_GetSiteInformation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSystem_GetSystemDateTime(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("System_GetSystemDateTime", _args, callback, asyncState);
                return _result;
            }
            
            public System.DateTime EndSystem_GetSystemDateTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.DateTime _result = ((System.DateTime)(base.EndInvoke("System_GetSystemDateTime", _args, result)));
                return _result;
            }
        }
    }
}
