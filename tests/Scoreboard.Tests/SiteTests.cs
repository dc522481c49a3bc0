/*
 * Checks over plain HTTP what the running site serves: the home page menu, the 404 control for
 * unknown page names, the live SOAP service's clock and the cross-domain policy files.
 */
using System;
using System.Globalization;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The site as the start command serves it (issue 3).</summary>
    public class SiteTests
    {
        [Fact]
        public void HomePageShowsTheNavigationMenu()
        {
            string page = Site.Get("/Default.aspx");
            Assert.Contains("Default.aspx?page=Settings", page);
            Assert.Contains("Default.aspx?page=Contests", page);
            Assert.DoesNotContain("404", page);
        }

        [Fact]
        public void UnknownOrPathLikePagesShowThe404Control()
        {
            // Site.Get throws on an error status, so the 404 control must arrive inside a
            // successful answer, and a path-like name such as ../web must fall back to it too.
            Assert.Contains("404", Site.Get("/Default.aspx?page=NoSuchPage"));
            Assert.Contains("404", Site.Get("/Default.aspx?page=../web"));
        }

        [Fact]
        public void LiveServiceAnswersWithTheServerTime()
        {
            DateTime time = DateTime.Parse(Site.Live("System_GetSystemDateTime").Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            // Allows five minutes either side of the test machine's UTC clock.
            Assert.InRange(time, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
        }

        [Fact]
        public void PolicyFilesAreServedForTheSiteOwnOriginOnly()
        {
            Uri site = new Uri(Site.Url);
            Assert.Contains("<access-policy>", Site.Get("/ScoreboardServiceLive.svc/clientaccesspolicy.xml"));
            string policy = Site.Get("/clientaccesspolicy.xml");
            Assert.Contains("<domain uri=\"" + site.GetLeftPart(UriPartial.Authority) + "\"/>", policy);
            Assert.DoesNotContain("uri=\"*\"", policy);
            Assert.Contains("<allow-access-from domain=\"" + site.Host + "\" />", Site.Get("/crossdomain.xml"));
        }
    }
}
