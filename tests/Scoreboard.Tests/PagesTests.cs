/*
 * Covers the cache management page, whose grids show the cached data statistics beside the values
 * counted now. It also covers the event publishing the site hosts over a duplex net.tcp channel.
 * The event test subscribes a Listener callback with a flag mask and fires single flags through a
 * test publisher form. It then waits on the Listener's blocking queue: long waits expect an event,
 * short ones confirm that none came.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Scoreboard.WebServices.Library.Publisher;
using Xunit;

namespace Scoreboard.Tests
{
    /// <summary>The cache management page (issue 11) and the event subscriptions the site hosts (issue 16).</summary>
    public class PagesTests
    {
        const string CachePage = "/Default.aspx?page=CacheManagement";
        const string Control = "ctl00$cphContent$ctl00$";

        [Fact]
        public void CachePageClearsAndRefreshesTheDataStatistics()
        {
            Db.Reset();
            Db.Exec("INSERT INTO checks (checknumber, checkopendate) VALUES (1, @p0), (2, @p0)", DateTime.Now);

            // After Clear, the cache grid is empty while the actual-values grid still counts the
            // two checks in the database.
            string cleared = Site.PostBack(CachePage, Site.Get(CachePage), Control + "btnClearDataStatistics", "Clear");
            Assert.Contains("Cache Cleared", cleared);
            Assert.Contains("No cached statistics.", Grid(cleared, "gvCurrentCache"));
            Assert.Contains("<td>Checks</td><td>2</td>", Grid(cleared, "gvActualValues"));

            string refreshed = Site.PostBack(CachePage, cleared, Control + "btnRefreshDataStatistics", "Refresh");
            Assert.Contains("Data refreshed", refreshed);
            // Refresh fills the cache with the same count the actual values showed.
            Assert.Contains("<td>Checks</td><td>2</td>", Grid(refreshed, "gvCurrentCache"));
        }

        static string Grid(string page, string id)
        {
            // Singleline lets . span the table's lines, and the lazy .*? stops at the first
            // closing table tag after the id.
            return Regex.Match(page, "<table[^>]*id=\"[^\"]*" + id + "\".*?</table>", RegexOptions.Singleline).Value;
        }

        [Fact]
        public void FireEventReachesTheSiteSubscribersWhoseMaskHoldsTheFlag()
        {
            const GadgetDataEventFlag labor = GadgetDataEventFlag.GuestAndLaborGadgetDataChanged, comps = GadgetDataEventFlag.CompsGadgetDataChanged,
                                      sales = GadgetDataEventFlag.SalesGadgetDataChanged;
            Listener listener = new Listener();
            // The InstanceContext wraps the listener so the service's callbacks reach its Notify.
            DuplexChannelFactory<IScoreboardEvents> factory = new DuplexChannelFactory<IScoreboardEvents>(
                new InstanceContext(listener), new NetTcpBinding(SecurityMode.None), Site.EventsUrl);
            IScoreboardEvents events = factory.CreateChannel();
            Guid id = Guid.NewGuid();
            try
            {
                events.Subscribe(id, labor | comps);
                Fire(labor);
                // A long wait for the expected event; the 300 ms waits below only confirm that
                // nothing arrived.
                Assert.Equal(labor, listener.Next(5000));
                Fire(sales);
                // Sales is not in the mask, so nothing arrives.
                Assert.Null(listener.Next(300));

                // a repeated subscription adds its flags; an unsubscription clears only its own
                events.Subscribe(id, sales);
                events.Unsubscribe(id, labor);
                Fire(labor);
                Assert.Null(listener.Next(300));
                Fire(sales);
                Assert.Equal(sales, listener.Next(5000));

                // AllEvents drops the subscriber
                events.Unsubscribe(id, GadgetDataEventFlag.AllEvents);
                Fire(comps);
                Assert.Null(listener.Next(300));
            }
            finally
            {
                // Disconnect and Abort run even when an assertion fails, so the subscription and
                // channel do not outlive the test.
                events.Disconnect(id);
                factory.Abort();
            }
        }

        static void Fire(GadgetDataEventFlag flag)
        {
            const string page = "/TestPublisherForm.aspx";
            // The flag is posted as its integer value.
            Site.PostBack(page, Site.Get(page), "EventFlagBox", ((int)flag).ToString(), "FireEventButton", "Fire Event");
        }

        /// <summary>
        /// With no synchronization context, callbacks run on a service thread, so Notify can add
        /// while the test thread blocks in Next.
        /// </summary>
        [CallbackBehavior(UseSynchronizationContext = false)]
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
                // Gives null when nothing arrives within the wait, which the tests read as no
                // notification.
                return got.TryTake(out flag, milliseconds) ? flag : (GadgetDataEventFlag?)null;
            }
        }
    }
}
