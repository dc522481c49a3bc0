#pragma warning disable 1591

namespace Scoreboard.WebServices.Library.EndpointAuditService {
    using System.ServiceModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EndpointAuditServiceClient : System.ServiceModel.ClientBase<Scoreboard.WebServices.Library.EndpointAuditService.IEndpointAuditService>, Scoreboard.WebServices.Library.EndpointAuditService.IEndpointAuditService {
        
        public EndpointAuditServiceClient() {
        }
        
        public EndpointAuditServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EndpointAuditServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EndpointAuditServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EndpointAuditServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <remarks/>
        public void WriteEndpointActivity(Scoreboard.DataObjects.EndpointActivity heartbeat) {
            base.Channel.WriteEndpointActivity(heartbeat);
        }

        /// <remarks/>
        public Scoreboard.DataObjects.SystemClientActivityStatus[] GetStatusList() {
            return base.Channel.GetStatusList();
        }
    }
}
#pragma warning restore 1591
