/*
 * Forwards endpoint activity records to the endpoint audit WCF service from a background thread.
 * Write stores each record in a MostRecentActivityQueue under the access lock. The worker thread
 * is started by the constructor on first use of Instance, and only when alive-status settings are
 * enabled; it drains the queue in batches and sleeps between passes. Each record goes out through
 * its own newly created EndpointAuditServiceClient. Stop, also reached through Dispose, clears the
 * loop flag and waits for the worker.
 */
using System;
using System.Linq;
using Scoreboard.DataObjects;
using Scoreboard.WebServices.Library.EndpointAuditService;
using System.Threading;

namespace Scoreboard.WebServices.Library
{
    public sealed class AuditUtility : IDisposable
    {
        const int TIME_INTERVAL_1MINUTE     = 60000;
        /// <summary>
        /// The drain loop counts after each send and breaks once the count exceeds this, so one
        /// pass sends at most 101 records.
        /// </summary>
        const int MAX_ITEM_PER_LOOP         = 100;

        private static AuditUtility singleton = null;

        private MostRecentActivityQueue queue = new MostRecentActivityQueue();

        private int updateInterval;
        private AliveStatusSettings settings;

        public static AuditUtility Instance
        {
            get
            {
                // Creation happens inside the lock, so concurrent first callers share one instance
                // and at most one worker thread.
                lock (typeof(AuditUtility))
                {
                    if (singleton == null)
                    {
                        singleton = new AuditUtility();
                    }
                }
                return singleton;
            }
        }


        private Object access = new Object();
        private Thread worker;
        private bool flag = true;

        private AuditUtility() 
        {
            // Settings must be loaded before the enabled check. A failed load yields disabled
            // settings, so no worker starts and Write drops every record.
            RetrieveSettings();

            if ((settings != null) && settings.Enabled)
            { 
                // Thread.Sleep takes milliseconds, so an UpdateFrequency of 5, for example, gives
                // 300000 ms, five minutes between passes.
                updateInterval = TIME_INTERVAL_1MINUTE * settings.UpdateFrequency;
                worker    = new Thread(Process);
                // A background thread does not keep the process running at shutdown.
                worker.IsBackground = true;
                worker.Start();
            }
        }


        private void RetrieveSettings()
        {
            try
            {
                settings = BusinessRules.Settings.GetAliveStatusSettings();
            }
            catch (Exception) 
            {
                settings = new AliveStatusSettings() { Enabled = false };
            }        
        }


        public void Write(EndpointActivity activity)
        {
            if (settings.Enabled)
            {
                lock (access)
                {
                    queue.Enqueue(activity);
                }
            }
        }


        public void Stop()
        {
            if (worker != null)
            {
                flag = false;
                // The worker reads flag only between passes, so Join waits at most 30 seconds and
                // may return while the worker is still asleep in a longer interval.
                worker.Join(30000) ;
            }
        }

        private void Process()
        {
            // Any exception escaping the loop ends the worker thread without logging.
            try
            { 
                while (flag)
                {
                    int count = 0;
                    while (queue.Count > 0)
                    {
                        EndpointActivity item;
                        lock (access)
                        {
                            item = queue.Dequeue();
                        }

                        // One client is used per record. On any failure the client is aborted and
                        // that record is not requeued.
                        using (var proxy = GetServiceProxy())
                        {
                            try
                            {
                                proxy.Open();
                                proxy.WriteEndpointActivity(item);
                                proxy.Close();
                            }
                            catch (Exception)
                            {
                                proxy.Abort();
                            }
                        }
                        count++;

                        if (count > MAX_ITEM_PER_LOOP)
                            break;
                    }
                    // Sleeps even after a full batch, so records beyond 101 wait for the next
                    // pass.
                    System.Threading.Thread.Sleep(updateInterval);
                }
            }
            catch (Exception) 
            {}

        }
      
        /// <summary>
        /// Returns the endpoint service proxy
        /// </summary>        
        private EndpointAuditServiceClient GetServiceProxy()
        {
            EndpointAuditServiceClient proxy = new EndpointAuditServiceClient();
            return proxy;
        }


        #region IDisposable Members
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~AuditUtility()
        {
            Dispose(false);
        }

        /// <summary>
        /// Only the disposing path stops the worker; the finalizer call does nothing, and errors
        /// from Stop are ignored.
        /// </summary>
        private void Dispose(bool disposing)
        { 
            if (disposing)
            {
                try
                {
                    Stop();
                    worker = null;
                }
                catch {}            
            }        
        }
        #endregion
    }
}
