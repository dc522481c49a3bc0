/*
 * Creates ScoreboardServiceLiveClient instances for the live scoreboard service. The parameterless
 * overload picks the path. Inside the browser, a CrossDomain query-string key makes it read the
 * WebHost, Port, AppPath and optional EndpointConfigName values, cache them in static fields and
 * build an explicit binding and URL. Without that key, or when running out of browser, it falls
 * back to the endpoint-name overload. That overload resolves the service address relative to the
 * hosting page's directory.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Scoreboard.Silverlight.Client.ScoreboardService;
using System.Windows.Browser;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Scoreboard.Silverlight.Client.Controls
{
    public static class WebProxyHelper
    {
        #region Private Members

        /// <summary>
        /// These cache the cross-domain query-string values for the life of the application, so the
        /// query string is parsed only on the first call.
        /// </summary>
        static string hostname = String.Empty;
        static string appPath = String.Empty;
        static string endpointConfigName = String.Empty;
        static int port = 0;
        
        #endregion

        #region Methods
             
        public static ScoreboardServiceLiveClient GetScoreboardServiceClient()
        {
            if (!Application.Current.IsRunningOutOfBrowser && 
                HtmlPage.Document.QueryString.ContainsKey("CrossDomain"))
            {
                // An empty appPath is the only sign that nothing is cached yet. If the AppPath
                // parameter is itself empty, the query string is read again on every call.
                if (String.IsNullOrEmpty(appPath))
                {
                    if (!HtmlPage.Document.QueryString.ContainsKey("WebHost"))
                        throw new ArgumentException("Query string needs WebHost parameter");

                    if (!HtmlPage.Document.QueryString.ContainsKey("Port"))
                        throw new ArgumentException("Query string needs Port parameter");
                    if (!HtmlPage.Document.QueryString.ContainsKey("AppPath"))
                        throw new ArgumentException("Query string needs AppPath parameter");

                    hostname = HtmlPage.Document.QueryString["WebHost"];
                    // Int32.Parse throws a FormatException when Port is not numeric.
                    port = Int32.Parse(HtmlPage.Document.QueryString["Port"]);
                    appPath = HtmlPage.Document.QueryString["AppPath"];

                    // Optional, EndpointConfig Name.
                    if (HtmlPage.Document.QueryString.ContainsKey("EndpointConfigName"))
                    {
                        endpointConfigName = HtmlPage.Document.QueryString["EndpointConfigName"];
                    }
                }
                return GetScoreboardServiceClient(hostname, port, appPath, endpointConfigName);
            }
            
            // This also runs when the page has no CrossDomain key, using the endpoint name
            // configured on App.
            return GetScoreboardServiceClient(App.EndpointConfigName);
        }

        public static ScoreboardServiceLiveClient GetScoreboardServiceClient(string endpointName)
        {
            Uri uri;
            if (!Application.Current.IsRunningOutOfBrowser)
            {
                String docuri = HtmlPage.Document.DocumentUri.AbsoluteUri;
                // Any page URI containing "http", https included, is treated as web-hosted. Other
                // URIs, such as file URIs, fall through to the fixed BasicHttpEndpointForLive
                // endpoint.
                if (docuri.Contains("http"))//Web
                {
                    uri = GetAbsoluteUri("ScoreboardServiceLive.svc/" + endpointName);
                    return new
                        ScoreboardServiceLiveClient(endpointName, new EndpointAddress(uri, new AddressHeader[] { }));                              
                }
                else //Local
                {
                    uri = GetAbsoluteUri("ScoreboardServiceLive.svc/BasicHttpEndpointForLive");
                    return new
                        ScoreboardServiceLiveClient("BasicHttpEndpointForLive",new EndpointAddress(uri, new AddressHeader[] { }));
                }                
            }
            else //OOB
            {
                //HACK: forcing OOB to use a static endpoint for WCF
                uri = GetAbsoluteUri("ScoreboardServiceLive.svc/BasicHttpEndpointForLive");
                return new
                    ScoreboardServiceLiveClient("BasicHttpEndpointForLive",new EndpointAddress(uri, new AddressHeader[] { }));
            }
        }

        public static ScoreboardServiceLiveClient GetScoreboardServiceClient(string hostname, int portnumber, string baseurl, string endpoint)
        {
            if (string.IsNullOrEmpty(hostname)) { throw new ArgumentNullException("hostname"); }

            // Buffered transfer needs MaxBufferSize to match MaxReceivedMessageSize, so both are
            // set to int.MaxValue. The ten-minute timeouts allow slow or large responses.
            var binding = new BasicHttpBinding()
            {
                MaxReceivedMessageSize = 2147483647,
                MaxBufferSize = int.MaxValue,
                ReceiveTimeout = TimeSpan.FromMinutes(10),
                SendTimeout = TimeSpan.FromMinutes(10)
            };
            string url;
            if (!string.IsNullOrEmpty(baseurl) && !string.IsNullOrEmpty(endpoint))
            {
                url = string.Format("http://{0}:{1}/{2}/{3}", hostname, portnumber, baseurl, endpoint);
            }
            else
            {
                if (!string.IsNullOrEmpty(baseurl))
                {
                    url = string.Format("http://{0}:{1}/{2}", hostname, portnumber, baseurl);
                }
                else
                {
                    url = string.Format("http://{0}:{1}", hostname, portnumber);
                }
            }
            return new ScoreboardServiceLiveClient(binding, new EndpointAddress(url));
        }

        /// <summary>
        /// Given a uri string return an absolute Uri. 
        /// For example, GetAbsoluteUri("blah.xap") 
        /// might return 
        /// http://localhost:8080/ClientBin/ProjectName/blah.xap
        /// </summary>
        static Uri GetAbsoluteUri(string uriString)
        {
            if (!uriString.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
            {
                // The leading slash is removed so the path is appended to the page's folder
                // instead of producing a double slash.
                if (uriString.StartsWith("/"))
                {
                    uriString = uriString.Substring(1);
                }
                // make it absolute
                var path = HtmlPage.Document.DocumentUri;

                // remove any anchors
                string normalizedPath = path.AbsoluteUri.Split('#')[0];
                int index = normalizedPath.LastIndexOf('/');
                uriString = normalizedPath.Substring(0, index + 1) + uriString;
            }

            return new Uri(uriString, UriKind.Absolute);
        }
        #endregion
    }
}
