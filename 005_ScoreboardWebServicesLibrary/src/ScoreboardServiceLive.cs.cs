/*
 * Exposes live, date-free versions of the scoreboard operations, plus the cross-domain policy
 * files. Each live operation first records the call through WriteClientActivity, which queues an
 * audit record with AuditUtility. It then delegates to the inherited overload, which takes a date,
 * passing DateTime.Now in server local time. The policy operations build Silverlight or Flash
 * policy XML that grants access only to the site named in the request's Host header, and return it
 * as an XML stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Text;

namespace Scoreboard.WebServices.Library
{
    /// <summary>
    /// Failures are logged by the inherited overloads under their own operation names, then
    /// propagate through these methods.
    /// </summary>
    public class ScoreboardServiceLive : ScoreboardService , IScoreboardServiceLive , IPolicyRetriever 
    {

        #region Charts
        
        public Scoreboard.DataObjects.Chart Chart_GetChartSettings()
        {
            // Auditing runs before the data call, so a call is recorded even if that call then
            // fails.
            WriteClientActivity("Chart_GetChartSettings");
            // Passing DateTime.Now selects the inherited overload that takes a date; the value is
            // server local time at the moment of the call.
            return Chart_GetChartSettings(DateTime.Now);

        }

        public Scoreboard.DataObjects.ChartData Chart_GetChartData()
        {
            WriteClientActivity("Chart_GetChartData");
            return Chart_GetChartData(DateTime.Now);
        }

        #endregion

        #region Contests

        public Scoreboard.DataObjects.Contest Contest_GetFirstActiveContest()
        {
            WriteClientActivity("Contest_GetFirstActiveContest");
            return Contest_GetFirstActiveContest(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.EmployeeContest> Contest_GetContestResults()
        {
            WriteClientActivity("Contest_GetContestResults");
            // Contest results for today; the base routes them through the employee rules.
            return Contest_GetContestResults(DateTime.Now);
        }
        #endregion


        #region Employess

        public Scoreboard.DataObjects.EmployeeStateInfo Employee_GetEmployeesState()
        {
            WriteClientActivity("Employee_GetEmployeesState");
            return Employee_GetEmployeesState(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClock> Employee_GetEmployeeTimes()
        {
            WriteClientActivity("Employee_GetEmployeeTimes");
            return Employee_GetEmployeeTimes(DateTime.Now); 
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClock> Employee_GetEmployeeScheduledTimes()
        {
            WriteClientActivity("Employee_GetEmployeeScheduledTimes");
            return Employee_GetEmployeeScheduledTimes(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> Employee_GetBreakListDisplay()
        {
            WriteClientActivity("Employee_GetBreakListDisplay");
            return Employee_GetBreakListDisplay(DateTime.Now);
        }


        /// <summary>
        /// Returns an array with the employees that are in or 
        /// have worked over time
        /// </summary>
        public List<Scoreboard.DataObjects.EmployeeTimeClockDisplay> Employee_GetOvertimeListDisplay()
        {
            WriteClientActivity("Employee_GetOvertimeListDisplay");
            return Employee_GetOvertimeListDisplay(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.EmployeeSalesRank> Employee_GetEmployeeSalesRankings()
        {
            WriteClientActivity("Employee_GetEmployeeSalesRankings");
            return Employee_GetEmployeeSalesRankings(DateTime.Now);
        }
        #endregion

        #region Forecasting

        /// <summary>
        /// Returns the projections for the weeks
        /// </summary>
        public List<Scoreboard.DataObjects.DailyForecast> Forecasting_GetProjections()
        {
            WriteClientActivity("Forecasting_GetProjections");
            // Projections use the current time as the start date.
            return Forecasting_GetProjections(DateTime.Now);
        }
        
        public List<Scoreboard.DataObjects.GuestItem> Forecasting_GetDailyGuestCount()
        {
            WriteClientActivity("Forecasting_GetDailyGuestCount");
            return Forecasting_GetDailyGuestCount(DateTime.Now);
        }

        #endregion

        #region Guests
        /// <summary>
        /// Returns a list of items consisted of Check Id and its status
        /// </summary>
        public List<Scoreboard.DataObjects.CheckItem> Guests_GetDailyCheckItems()
        {
            WriteClientActivity("Guests_GetDailyCheckItems");
            return Guests_GetDailyCheckItems(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.ListColumn> Guests_GetChecksWithoutBeverages()
        {
            WriteClientActivity("Guests_GetChecksWithoutBeverages");
            return Guests_GetChecksWithoutBeverages(DateTime.Now);
        }
        #endregion

        #region QoS
        
        public List<Scoreboard.DataObjects.SpeedOfServiceDisplay> QoS_GetStationTicketTimes()
        {
            WriteClientActivity("QoS_GetStationTicketTimes");
            // Station times for now, already turned into display text by the base.
            return QoS_GetStationTicketTimes(DateTime.Now);
        }

        public Scoreboard.DataObjects.QualityFastMetric QoS_GetQualityFastMetric()
        {
            WriteClientActivity("QoS_GetQualityFastMetric");
            return QoS_GetQualityFastMetric(DateTime.Now);
        }

        #endregion

        #region Site
       
        public List<Scoreboard.DataObjects.ListColumn> Site_GetAuditGrid()
        {
            WriteClientActivity("Site_GetAuditGrid");
            return Site_GetAuditGrid(DateTime.Now);
        }


        public Scoreboard.DataObjects.LabelControl Site_GetTablesStatus()
        {
            WriteClientActivity("Site_GetTablesStatus");
            return Site_GetTablesStatus(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.SalesCompActivity> Site_GetCompActivity()
        {
            WriteClientActivity("Site_GetCompActivity");
            return Site_GetCompActivity(DateTime.Now);
        }

        /// <summary>
        /// new hides the inherited method with the same parameterless signature. The body has to
        /// say base., because an unqualified call would bind to this method and recurse without
        /// end.
        /// </summary>
        public new Scoreboard.DataObjects.LabelControl Site_GetTakeOutOrderCount()
        {
            WriteClientActivity("Site_GetTakeOutOrderCount");
            // The base takes no date, so none is supplied.
            return base.Site_GetTakeOutOrderCount();
        }

        public List<Scoreboard.DataObjects.SalesGridRow> Site_GetSalesGrid()
        {
            WriteClientActivity("Site_GetSalesGrid");
            return Site_GetSalesGrid(DateTime.Now);
        }

        public new List<Scoreboard.DataObjects.ListColumn> Site_GetTUAU()
        {
            WriteClientActivity("Site_GetTUAU");
            // As with the take-out count, base. is required to reach the inherited method.
            return base.Site_GetTUAU();
        }
       
        public List<Scoreboard.DataObjects.WaitListRow> Site_GetWaitList()
        {
            WriteClientActivity("Site_GetWaitList");
            return Site_GetWaitList(DateTime.Now);
        }

        public List<Scoreboard.DataObjects.ReservationListRow> Site_GetReservationList()
        {
            WriteClientActivity("Site_GetReservationList");
            return Site_GetReservationList(DateTime.Now);
        }

        #endregion

        #region System
        

        public Scoreboard.DataObjects.SystemSettings System_GetSystemSettings()
        {
            WriteClientActivity("System_GetSystemSettings");
            return System_GetSystemSettings(DateTime.Now);
        }

        public Scoreboard.DataObjects.Site System_GetSiteSettings()
        {
            WriteClientActivity("System_GetSiteSettings");
            // Returns only the Site part of the system settings for now.
            return System_GetSiteSettings(DateTime.Now);
        }

        public Scoreboard.DataObjects.SiteInformation System_GetSiteInformation()
        {
            WriteClientActivity("System_GetSiteInformation");
            return System_GetSiteInformation(DateTime.Now);
        }

        public new DateTime System_GetSystemDateTime()
        {
            WriteClientActivity("System_GetSystemDateTime");
            // The returned value is UTC, while the audit record just written carries local time.
            return base.System_GetSystemDateTime();
        }
        #endregion


        #region IPolicyRetriever Members
        /// <summary>
        /// Converts a string to a stream.
        /// </summary>
        /// <param name="result">The data string.</param>
        /// <returns>A Stream object.</returns>
        private Stream StringToStream(string result)
        {
            // Uses the current web operation context, so it only works inside a WebGet call. The
            // UTF-8 bytes match the encoding declared in the Silverlight policy text.
            WebOperationContext.Current.OutgoingResponse.ContentType = "application/xml";
            return new MemoryStream(Encoding.UTF8.GetBytes(result));
        }

        ///<summary>
        /// Retrieves a serialized xml silverlight policy file.
        /// </summary>
        /// <returns>Stream object containing xml policy data: access for this site's own origin only.</returns>
        public Stream GetSilverlightPolicy()
        {
            // Allows any request headers, but only from the one origin substituted for {0}, and
            // grants the whole site from the root with all subpaths.
            const string policy =
                @"<?xml version=""1.0"" encoding=""utf-8""?>
<access-policy>
    <cross-domain-access>
        <policy>
            <allow-from http-request-headers=""*"">
                <domain uri=""{0}""/>
            </allow-from>
            <grant-to>
                <resource path=""/"" include-subpaths=""true""/>
            </grant-to>
        </policy>
    </cross-domain-access>
</access-policy>";
            // GetLeftPart(UriPartial.Authority) keeps scheme, host and port. A Host header
            // carrying port 8080 gives an origin ending in :8080, always with the http scheme that
            // RequestSite sets.
            return StringToStream(string.Format(policy, RequestSite().GetLeftPart(UriPartial.Authority)));
        }


        /// <summary>
        /// Neither policy operation calls WriteClientActivity, so policy requests are not audited.
        /// </summary>
        public Stream GetFlashPolicy()
        {
            const string policy =
                   @"<?xml version=""1.0""?>
<!DOCTYPE cross-domain-policy SYSTEM ""http://www.macromedia.com/xml/dtds/cross-domain-policy.dtd"">
<cross-domain-policy>
    <allow-access-from domain=""{0}"" />
</cross-domain-policy>";
            // Flash gets Host alone, with no scheme or port: the same header with port 8080 puts
            // only the host name in the domain attribute.
            return StringToStream(string.Format(policy, RequestSite().Host));
        }

        /// <summary>
        /// The site as the policy request addressed it (its Host header).
        /// </summary>
        private Uri RequestSite()
        {
            // The http prefix is fixed, so the scheme never follows the request. With no Host
            // header only the prefix remains, and the Uri constructor throws UriFormatException.
            return new Uri("http://" + WebOperationContext.Current.IncomingRequest.Headers[System.Net.HttpRequestHeader.Host]);
        }



        #endregion

    }
}
