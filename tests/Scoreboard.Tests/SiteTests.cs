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
            Assert.Contains("404", Site.Get("/Default.aspx?page=NoSuchPage"));
            Assert.Contains("404", Site.Get("/Default.aspx?page=../web"));
        }

        [Fact]
        public void LiveServiceAnswersWithTheServerTime()
        {
            DateTime time = DateTime.Parse(Site.Live("System_GetSystemDateTime").Value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            Assert.InRange(time, DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(5));
        }

        [Fact]
        public void PolicyFilesAreServed()
        {
            Assert.Contains("<access-policy>", Site.Get("/ScoreboardServiceLive.svc/clientaccesspolicy.xml"));
            Assert.Contains("<access-policy>", Site.Get("/clientaccesspolicy.xml"));
            Assert.Contains("cross-domain-policy", Site.Get("/crossdomain.xml"));
        }
    }
}
