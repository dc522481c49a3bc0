using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace Scoreboard.WebServices.Library.Publisher
{
    /// <summary>
    /// Provides a centralized location for exposing sessions that could 
    /// be interested in receiving scoreboard notifications.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class ScoreboardPublisher : IScoreboardPublisher
    {
        /// <summary>
        /// Shared by every per-call instance; all reads and writes go through the access lock.
        /// </summary>
        private static readonly Dictionary<Guid, SubscriberInfo> subscribers = new Dictionary<Guid, SubscriberInfo>();
        private static readonly object access = new object();

        /// <summary>
        /// A repeat id ORs the new mask into the old one and keeps the first callback, e.g. 1 then
        /// 256 gives 257.
        /// </summary>
        public static void Subscribe(Guid id, IScoreboardEventCallback cb, GadgetDataEventFlag mask)
        {
            // Make sure we're only notifying valid subscribers
            lock (access)
            {
                if (!subscribers.ContainsKey(id))
                {
                    // Create a record of the new subscriber
                    subscribers.Add(id, new SubscriberInfo()
                    {
                        Identifier = id,
                        Callback = cb,
                        Mask = mask,
                        TimeStamp = DateTime.Now
                    });
                }
                else
                {
                    // Add the filters from the client request
                    SubscriberInfo subscriber = subscribers[id];
                    subscriber.TimeStamp = DateTime.Now;
                    subscriber.Mask = subscriber.Mask | mask;
                }
            }
        }

        /// <summary>
        /// AllEvents removes the record; any other mask only clears those bits, so a record can
        /// stay with mask 0 and receive nothing.
        /// </summary>
        public static void Unsubscribe( Guid id, IScoreboardEventCallback subscriber, GadgetDataEventFlag mask )
        {
            // Remove the subscriber from our internal queue
            lock (access)
            {
                if (subscribers.ContainsKey(id))
                {
                    // Not removing all filters, but just those in the mask
                    if( mask != GadgetDataEventFlag.AllEvents )
                    {
                        SubscriberInfo info = subscribers[id];
                        info.TimeStamp = DateTime.Now;
                        info.Mask &= ~mask;
                    }
                    else
                    {
                        subscribers.Remove(id);
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes all anticipated future events.
        /// </summary>
        public static void Unsubscribe(Guid id)
        {
            // Remove the subscriber from our internal queue
            lock (access)
            {
                if (subscribers.ContainsKey(id))
                {
                    subscribers.Remove(id);
                }
            }
        }

        /// <summary>
        /// Only stamps the time; an unknown id is ignored rather than added.
        /// </summary>
        public static void Refresh(Guid id)
        {
            // We have a live connection.
            lock (access)
            {
                if (subscribers.ContainsKey(id))
                {
                    SubscriberInfo subscriber = subscribers[id];
                    subscriber.TimeStamp = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Copies the values under the lock so callbacks run without holding it and removals during
        /// delivery cannot break the loop.
        /// </summary>
        public void FireEvent(GadgetDataEventFlag flag)
        {
            List<SubscriberInfo> collection = null;
            // Tell the world that a scoreboard event has fired
            lock (access)
            {
                collection = subscribers.Values.ToList();
            }

            // Provide notification
            foreach (SubscriberInfo subscriber in collection)
            {
                // Filter the notification
                if (flag == (subscriber.Mask & flag))
                {
                    // The callback channel will block this thread until all 
                    // the subscribers receive notification.
                    System.Threading.ThreadPool.QueueUserWorkItem(
                        new WaitCallback(InvokeClientHandler),
                            new object[] { subscriber, flag });
                }
            }
        }

        /// <summary>
        /// Runs on a pool thread; any failure in Notify removes the subscriber by id, so it must
        /// subscribe again to receive more.
        /// </summary>
        private void InvokeClientHandler(object state)
        {
            object[] args = (object[])state;
            SubscriberInfo subscriber = ((SubscriberInfo)(args[0]));
            GadgetDataEventFlag mask = ((GadgetDataEventFlag)(args[1]));

            IScoreboardEventCallback cb = subscriber.Callback;
            // Just in case the subscriber has disappeared.
            if(cb != null)
            {
                try
                {
                    cb.Notify(mask);
                }
                catch(Exception)
                {
                    // remove subscriber   
                    lock (access)
                    {
                        if (subscribers.ContainsKey(subscriber.Identifier))
                        {
                            subscribers.Remove(subscriber.Identifier);
                        }
                    }
                }
            }
        }
    }
}
