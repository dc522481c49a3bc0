  using System;
  using System.CodeDom.Compiler;
  using System.ServiceModel;
  using Scoreboard.DataObjects;

  namespace Scoreboard.WebServices.Library.EndpointAuditService
  {

      [ServiceContract(Namespace = "http://www.vendor.example/scoreboard", ConfigurationName = "EndpointAuditService.IEndpointAuditService")]
      [GeneratedCode("System.ServiceModel", "3.0.0.0")]
      public interface IEndpointAuditService
      {
          [OperationContract(IsOneWay = true, Action = "http://www.vendor.example/scoreboard/IEndpointAuditService/WriteEndpointActivity")]
          void WriteEndpointActivity(EndpointActivity heartbeat);

          [OperationContract(Action = "http://www.vendor.example/scoreboard/IEndpointAuditService/GetStatusList", ReplyAction = "http://www.vendor.example/scoreboard/IEndpointAuditService/GetStatusListResponse")]
          SystemClientActivityStatus[] GetStatusList();
      }

  }
