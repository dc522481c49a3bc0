using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using Npgsql;
using Scoreboard.WebServices.Library;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>
    /// The client activity audit (issue 10). AuditUtility reads the alive-status settings once per
    /// application, at first use, and restarting the site's application under Mono (touching
    /// web.config) can crash the server once WCF has run in it. So each case runs the live service
    /// in a new application domain of this process, whose AuditUtility sends to the site's
    /// EndpointAuditService.svc, and reads the result from the site.
    /// </summary>
    public class AuditTests
    {
        const string AuditNs = "http://www.vendor.example/scoreboard";

        [Fact]
        public void LiveCallsAreRecordedOnlyWhenAliveStatusIsEnabled()
        {
            Db.Reset();
            try
            {
                // UpdateFrequency 0: the worker sends as soon as something is queued.
                Db.Exec("UPDATE alive_status_settings SET value = '0' WHERE name = 'AliveStatusUpdateFrequency'");

                CallLiveInNewDomain();
                Thread.Sleep(1000);
                Assert.Empty(StatusList());

                Db.Exec("UPDATE alive_status_settings SET value = 'True' WHERE name = 'AliveStatusEnabled'");
                CallLiveInNewDomain();
                XElement[] rows = null;
                for (int i = 0; i < 40 && (rows == null || rows.Length < 2); i++)
                {
                    Thread.Sleep(500);
                    rows = StatusList();
                }
                Assert.Equal(new[] { "System_GetSiteInformation", "System_GetSystemDateTime" },
                    rows.Select(r => (string)r.Element(Site.DataNs + "Operation")).OrderBy(o => o));
                Assert.All(rows, r => Assert.Equal("127.0.0.1", (string)r.Element(Site.DataNs + "Client")));
                Assert.All(rows, r => Assert.Equal("ScoreboardService", (string)r.Element(Site.DataNs + "Service")));
            }
            finally
            {
                // the site reads these settings at its first live call: leave them as seeded
                Db.Reset();
            }
        }

        static XElement[] StatusList()
        {
            return Site.Soap("/EndpointAuditService.svc", AuditNs, "IEndpointAuditService", "GetStatusList", "")
                .Elements(Site.DataNs + "SystemClientActivityStatus").ToArray();
        }

        /// <summary>
        /// Hosts the live service in a new domain configured like the site (database, audit client
        /// endpoint), calls two operations over SOAP, then stops the audit worker.
        /// </summary>
        static void CallLiveInNewDomain()
        {
            NpgsqlConnectionStringBuilder cs = new NpgsqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["scoreboard"].ConnectionString);
            cs.Database = Environment.GetEnvironmentVariable("SCOREBOARD_DB") ?? cs.Database;
            XDocument config = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            config.Root.Element("connectionStrings").Element("add").SetAttributeValue("connectionString", cs.ConnectionString);
            config.Root.Add(new XElement("system.serviceModel", new XElement("client", new XElement("endpoint",
                new XAttribute("address", Site.Url + "/EndpointAuditService.svc"), new XAttribute("binding", "basicHttpBinding"),
                new XAttribute("contract", "EndpointAuditService.IEndpointAuditService")))));
            string file = Path.GetTempFileName();
            config.Save(file);

            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file };
            AppDomain domain = AppDomain.CreateDomain("live" + Guid.NewGuid(), null, setup);
            LiveHost host = (LiveHost)domain.CreateInstanceAndUnwrap(typeof(LiveHost).Assembly.FullName, typeof(LiveHost).FullName);
            host.Run();
            File.Delete(file);
        }

        public class LiveHost : MarshalByRefObject
        {
            public void Run()
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/live";
                free.Stop();
                ServiceHost host = new ServiceHost(typeof(ScoreboardServiceLive), new Uri(url));
                host.AddServiceEndpoint(typeof(IScoreboardServiceLive), new BasicHttpBinding(), "");
                host.Open();
                try
                {
                    IScoreboardServiceLive live = ChannelFactory<IScoreboardServiceLive>.CreateChannel(new BasicHttpBinding(), new EndpointAddress(url));
                    live.System_GetSystemDateTime();
                    live.System_GetSiteInformation();
                    // lets the worker (if any) send what was queued before it is stopped
                    Thread.Sleep(2000);
                }
                finally
                {
                    AuditUtility.Instance.Stop();
                    host.Close();
                }
            }
        }
    }
}
