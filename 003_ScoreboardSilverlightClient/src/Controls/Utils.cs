/*
 * Builds WCF clients for the live scoreboard service and adjusts display times, both driven by the
 * host page's query string. A CrossDomain parameter switches client creation to an explicit host,
 * port and path taken from WebHost, Port, AppPath and an optional EndpointConfigName, which are
 * cached in static fields. Without it, the service address is resolved relative to the page's own
 * folder. DateTimeCall lets a displayDate parameter, with an optional offsetHours, replay an
 * earlier day at the requested time of day.
 */
using System;
using System.Windows.Browser;
using Scoreboard.Silverlight.Client.ScoreboardService;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace Scoreboard.Silverlight.Client.Controls
{
  public static class Utils
  {
    /// <summary>
    /// Returns the requested time on the date given by the displayDate query string parameter when present,
    /// shifted by the offsetHours query string parameter
    /// </summary>
    public static DateTime DateTimeCall(DateTime requestedDate)
    {
      DateTime retVal = requestedDate;

      if (HtmlPage.Document.QueryString.ContainsKey("displayDate"))
      {
        DateTime displayDate = requestedDate;

        if (!DateTime.TryParse(HtmlPage.Document.QueryString["displayDate"], out displayDate))
        {
          displayDate = requestedDate;
        }

        // A display date later than the requested moment, or one in the future, is ignored and
        // requestedDate comes back unchanged. An unparseable value falls back to requestedDate,
        // which passes this check whenever requestedDate is not in the future.
        if (displayDate <= requestedDate && displayDate <= DateTime.Now)
        {
          // Takes the day from displayDate and the time of day from requestedDate by
          // round-tripping through short date and time strings, so seconds are dropped and parsing
          // follows the current culture.
          retVal = DateTime.Parse(displayDate.ToShortDateString() + " " + requestedDate.ToShortTimeString());

          if (HtmlPage.Document.QueryString.ContainsKey("offsetHours"))
          {
            int offsetHours = 0;

            // A non-numeric offsetHours leaves 0, so there is no shift; for example "3" moves the
            // result three hours later and "-2" two hours earlier.
            int.TryParse(HtmlPage.Document.QueryString["offsetHours"], out offsetHours);

            retVal = offsetHours != 0 ? retVal.AddHours(offsetHours) : retVal;
          }
        }
      }

      return retVal;
    }

    /// <summary>
    /// Cross-domain settings are read from the query string on first use and reused afterwards;
    /// they are read again on each call while appPath is still empty.
    /// </summary>
    private static string hostname = string.Empty;
    private static int port;
    private static string appPath = String.Empty;
    private static string endpointConfigName = String.Empty;

    public static ScoreboardServiceLiveClient GetScoreboardServiceClient()
    {
      if (HtmlPage.Document.QueryString.ContainsKey("CrossDomain"))
      {
        if (String.IsNullOrEmpty(appPath))
        {
          if (!HtmlPage.Document.QueryString.ContainsKey("WebHost"))
          {
            throw new ArgumentException("Query string needs WebHost parameter");
          }

          if (!HtmlPage.Document.QueryString.ContainsKey("Port"))
          {
            throw new ArgumentException("Query string needs Port parameter");
          }

          if (!HtmlPage.Document.QueryString.ContainsKey("AppPath"))
          {
            throw new ArgumentException("Query string needs AppPath parameter");
          }

          hostname = HtmlPage.Document.QueryString["WebHost"];
          // int.Parse throws a FormatException when Port is not numeric.
          port = int.Parse(HtmlPage.Document.QueryString["Port"]);
          appPath = HtmlPage.Document.QueryString["AppPath"];

          if (HtmlPage.Document.QueryString.ContainsKey("EndpointConfigName"))
          {
            endpointConfigName = HtmlPage.Document.QueryString["EndpointConfigName"];
          }
        }

        return GetScoreboardServiceClient(hostname, port, appPath, endpointConfigName);
      }

      // Without CrossDomain, the endpoint name comes from App.EndpointConfigName.
      return GetScoreboardServiceClient(App.EndpointConfigName);
    }

		public static ScoreboardServiceLiveClient GetScoreboardServiceClient(string endpointName)
	    {
        // run from site
		    var absUrl = HtmlPage.Document.DocumentUri.AbsoluteUri;
        // Any page URI containing "http" uses the requested endpoint name; other URIs fall back to
        // the BasicHttpEndpointForLive endpoint. Both addresses are resolved beside the page.
        if (absUrl.Contains("http"))
        {
          Uri serverUri = GetAbsoluteUri("ScoreboardServiceLive.svc/" + endpointName);
          return new ScoreboardServiceLiveClient(endpointName, new EndpointAddress(serverUri));
        }
        Uri serverUri2 = GetAbsoluteUri("ScoreboardServiceLive.svc/BasicHttpEndpointForLive");
        return new ScoreboardServiceLiveClient("BasicHttpEndpointForLive", new EndpointAddress(serverUri2));
    }

    /// <summary>
    /// Provides an additional way to specify the host address and make cross
    /// domain WCF calls.
    /// </summary>
		public static ScoreboardServiceLiveClient GetScoreboardServiceClient(string hostname, int portnumber, string baseurl, string endpoint)
		{
			if (string.IsNullOrEmpty(hostname))
			{
				throw new ArgumentNullException("hostname");
			}

			// Size limits of Int32.MaxValue and ten-minute send and receive timeouts let large,
			// slow responses through.
			var binding = new BasicHttpBinding
				{
					MaxBufferSize = Int32.MaxValue,
					ReceiveTimeout = TimeSpan.FromMinutes(10),
					SendTimeout = TimeSpan.FromMinutes(10),
					MaxReceivedMessageSize = Int32.MaxValue,
				};

			string url;
			if (!string.IsNullOrEmpty(baseurl) && !string.IsNullOrEmpty(endpoint))
			{
				url = string.Format("http://{0}:{1}/{2}/{3}", hostname, portnumber, baseurl, endpoint);
			}
			else if (!string.IsNullOrEmpty(baseurl))
			{
				url = string.Format("http://{0}:{1}/{2}", hostname, portnumber, baseurl);
			}
			else
			{
				url = string.Format("http://{0}:{1}", hostname, portnumber);
			}

			// Don't need any additional address portion because it's already
			// in the binding url
			var endpointAddress = new EndpointAddress(url);

			var serviceClient = new ScoreboardServiceLiveClient(binding, endpointAddress);

			return serviceClient;
		}

    private static Uri GetAbsoluteUri(string uriString)
    {
      if (!uriString.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
      {
        // Handle root-relative addressing
        if (uriString.StartsWith("/"))
        {
          uriString = uriString.Substring(1);  // Remove first "/"
        }

        // Add relative path by creating URI relative to the current path
        var documentUri = HtmlPage.Document.DocumentUri;
        // The fragment is cut before the last slash is found, so for a page ending in
        // /app/page.html#top the service path is appended after /app/.
        var pwd = documentUri.AbsoluteUri.Split('#')[0];  // remove fragment
        var lastSlash = pwd.LastIndexOf('/');
        uriString = pwd.Substring(0, lastSlash + 1) + uriString;
      }
      return new Uri(uriString, UriKind.Absolute);  // Return absolute URI
    }
  }
}
