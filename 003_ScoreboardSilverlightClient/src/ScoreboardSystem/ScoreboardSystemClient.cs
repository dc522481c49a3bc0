namespace Scoreboard.Silverlight.Client.ScoreboardSystem {
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ScoreboardSystemClient : System.ServiceModel.ClientBase<IScoreboardSystem>, IScoreboardSystem {
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate onBeginGetGadgetThresholdsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate onEndGetGadgetThresholdsDelegate;
        
        private System.Threading.SendOrPostCallback onGetGadgetThresholdsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate onBeginGetPageGadgetsDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate onEndGetPageGadgetsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPageGadgetsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ScoreboardSystemClient() {
        }
        
        public ScoreboardSystemClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ScoreboardSystemClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScoreboardSystemClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ScoreboardSystemClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains " +
                            "an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetGadgetThresholdsCompletedEventArgs> GetGadgetThresholdsCompleted;
        
        public event System.EventHandler<GetPageGadgetsCompletedEventArgs> GetPageGadgetsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardSystem.BeginGetGadgetThresholds(int gadgetId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetGadgetThresholds(gadgetId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<GadgetMetric> IScoreboardSystem.EndGetGadgetThresholds(System.IAsyncResult result) {
            return base.Channel.EndGetGadgetThresholds(result);
        }
        
        private System.IAsyncResult OnBeginGetGadgetThresholds(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int gadgetId = ((int)(inValues[0]));
            return ((IScoreboardSystem)(this)).BeginGetGadgetThresholds(gadgetId, callback, asyncState);
        }
        
        private object[] OnEndGetGadgetThresholds(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<GadgetMetric> retVal = ((IScoreboardSystem)(this)).EndGetGadgetThresholds(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetGadgetThresholdsCompleted(object state) {
            if ((this.GetGadgetThresholdsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetGadgetThresholdsCompleted(this, new GetGadgetThresholdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetGadgetThresholdsAsync(int gadgetId) {
            this.GetGadgetThresholdsAsync(gadgetId, null);
        }
        
        public void GetGadgetThresholdsAsync(int gadgetId, object userState) {
            if ((this.onBeginGetGadgetThresholdsDelegate == null)) {
                this.onBeginGetGadgetThresholdsDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate(this.OnBeginGetGadgetThresholds);
            }
            if ((this.onEndGetGadgetThresholdsDelegate == null)) {
                this.onEndGetGadgetThresholdsDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate(this.OnEndGetGadgetThresholds);
            }
            if ((this.onGetGadgetThresholdsCompletedDelegate == null)) {
                this.onGetGadgetThresholdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetGadgetThresholdsCompleted);
            }
            base.InvokeAsync(this.onBeginGetGadgetThresholdsDelegate, new object[] {
                        gadgetId}, this.onEndGetGadgetThresholdsDelegate, this.onGetGadgetThresholdsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IScoreboardSystem.BeginGetPageGadgets(int pageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPageGadgets(pageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Collections.ObjectModel.ObservableCollection<PageGadget> IScoreboardSystem.EndGetPageGadgets(System.IAsyncResult result) {
            return base.Channel.EndGetPageGadgets(result);
        }
        
        private System.IAsyncResult OnBeginGetPageGadgets(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int pageId = ((int)(inValues[0]));
            return ((IScoreboardSystem)(this)).BeginGetPageGadgets(pageId, callback, asyncState);
        }
        
        private object[] OnEndGetPageGadgets(System.IAsyncResult result) {
            System.Collections.ObjectModel.ObservableCollection<PageGadget> retVal = ((IScoreboardSystem)(this)).EndGetPageGadgets(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPageGadgetsCompleted(object state) {
            if ((this.GetPageGadgetsCompleted != null)) {
                System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPageGadgetsCompleted(this, new GetPageGadgetsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPageGadgetsAsync(int pageId) {
            this.GetPageGadgetsAsync(pageId, null);
        }
        
        public void GetPageGadgetsAsync(int pageId, object userState) {
            if ((this.onBeginGetPageGadgetsDelegate == null)) {
                this.onBeginGetPageGadgetsDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate(this.OnBeginGetPageGadgets);
            }
            if ((this.onEndGetPageGadgetsDelegate == null)) {
                this.onEndGetPageGadgetsDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate(this.OnEndGetPageGadgets);
            }
            if ((this.onGetPageGadgetsCompletedDelegate == null)) {
                this.onGetPageGadgetsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPageGadgetsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPageGadgetsDelegate, new object[] {
                        pageId}, this.onEndGetPageGadgetsDelegate, this.onGetPageGadgetsCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IScoreboardSystem>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IScoreboardSystem>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override IScoreboardSystem CreateChannel() {
            return new ScoreboardSystemClientChannel(this);
        }
        
        private class ScoreboardSystemClientChannel : System.ServiceModel.ClientBase<IScoreboardSystem>.ChannelBase<IScoreboardSystem>, IScoreboardSystem {
            
            public ScoreboardSystemClientChannel(System.ServiceModel.ClientBase<IScoreboardSystem> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetGadgetThresholds(int gadgetId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = gadgetId;
                System.IAsyncResult _result = base.BeginInvoke("GetGadgetThresholds", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<GadgetMetric> EndGetGadgetThresholds(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<GadgetMetric> _result = ((System.Collections.ObjectModel.ObservableCollection<GadgetMetric>)(base.EndInvoke("GetGadgetThresholds", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPageGadgets(int pageId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = pageId;
                System.IAsyncResult _result = base.BeginInvoke("GetPageGadgets", _args, callback, asyncState);
                return _result;
            }
            
            public System.Collections.ObjectModel.ObservableCollection<PageGadget> EndGetPageGadgets(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.Collections.ObjectModel.ObservableCollection<PageGadget> _result = ((System.Collections.ObjectModel.ObservableCollection<PageGadget>)(base.EndInvoke("GetPageGadgets", _args, result)));
                return _result;
            }
        }
    }
}
