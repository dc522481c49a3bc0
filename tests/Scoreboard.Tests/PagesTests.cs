using System;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Scoreboard.WebServices.Library.Publisher;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The cache management page and the scoreboard publisher (issue 11).</summary>
    public class PagesTests
    {
        const string CachePage = "/Default.aspx?page=CacheManagement";
        const string Control = "ctl00$cphContent$ctl00$";

        [Fact]
        public void CachePageClearsAndRefreshesTheDataStatistics()
        {
            Db.Reset();
            Db.Exec("INSERT INTO checks (checknumber, checkopendate) VALUES (1, @p0), (2, @p0)", DateTime.Now);

            string cleared = Site.PostBack(CachePage, Site.Get(CachePage), Control + "btnClearDataStatistics", "Clear");
            Assert.Contains("Cache Cleared", cleared);
            Assert.Contains("No cached statistics.", Grid(cleared, "gvCurrentCache"));
            Assert.Contains("<td>Checks</td><td>2</td>", Grid(cleared, "gvActualValues"));

            string refreshed = Site.PostBack(CachePage, cleared, Control + "btnRefreshDataStatistics", "Refresh");
            Assert.Contains("Data refreshed", refreshed);
            Assert.Contains("<td>Checks</td><td>2</td>", Grid(refreshed, "gvCurrentCache"));
        }

        static string Grid(string page, string id)
        {
            return Regex.Match(page, "<table[^>]*id=\"[^\"]*" + id + "\".*?</table>", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void PublisherNotifiesTheSubscribersWhoseMaskHoldsTheFlag()
        {
            const GadgetDataEventFlag labor = GadgetDataEventFlag.GuestAndLaborGadgetDataChanged, comps = GadgetDataEventFlag.CompsGadgetDataChanged;
            Guid a = Guid.NewGuid(), b = Guid.NewGuid();
            Listener la = new Listener(), lb = new Listener();
            ScoreboardPublisher publisher = new ScoreboardPublisher();
            ScoreboardPublisher.Subscribe(a, la, labor | comps);
            ScoreboardPublisher.Subscribe(b, lb, GadgetDataEventFlag.SalesGadgetDataChanged);
            try
            {
                publisher.FireEvent(labor);
                Assert.Equal(labor, la.Next(5000));
                Assert.Null(lb.Next(300));

                // a repeated subscription adds its flags; an unsubscription clears only its own
                ScoreboardPublisher.Subscribe(b, lb, labor);
                ScoreboardPublisher.Unsubscribe(a, la, labor);
                publisher.FireEvent(labor);
                Assert.Equal(labor, lb.Next(5000));
                Assert.Null(la.Next(300));
                publisher.FireEvent(comps);
                Assert.Equal(comps, la.Next(5000));
                publisher.FireEvent(GadgetDataEventFlag.SalesGadgetDataChanged);
                Assert.Equal(GadgetDataEventFlag.SalesGadgetDataChanged, lb.Next(5000));

                // AllEvents drops the subscriber
                ScoreboardPublisher.Unsubscribe(b, lb, GadgetDataEventFlag.AllEvents);
                publisher.FireEvent(GadgetDataEventFlag.SalesGadgetDataChanged);
                Assert.Null(lb.Next(300));
            }
            finally
            {
                ScoreboardPublisher.Unsubscribe(a);
                ScoreboardPublisher.Unsubscribe(b);
            }
        }

        class Listener : IScoreboardEventCallback
        {
            readonly BlockingCollection<GadgetDataEventFlag> got = new BlockingCollection<GadgetDataEventFlag>();

            public void Notify(GadgetDataEventFlag mask)
            {
                got.Add(mask);
            }

            public GadgetDataEventFlag? Next(int milliseconds)
            {
                GadgetDataEventFlag flag;
                return got.TryTake(out flag, milliseconds) ? flag : (GadgetDataEventFlag?)null;
            }
        }
    }
}
