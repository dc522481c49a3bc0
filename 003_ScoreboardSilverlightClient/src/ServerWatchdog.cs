/*
 * Provides a process-wide watchdog that raises WatchdogExpired when Reset is not called again
 * within five minutes. Each Reset starts or pushes back a one-shot timer. When the timer fires,
 * the handler stops it, logs an error and raises the event.
 */
using System;
using System.Windows.Threading;
using System.Threading;

namespace Scoreboard.Silverlight.Client
{
    internal sealed class ServerWatchdog
    {
        private static Watchdog watcher;

        #region Properties
        /// <summary>
        /// Callers see only the IWatchdog interface. The instance is created lazily under a lock on
        /// the type.
        /// </summary>
        public static IWatchdog Instance
        {
            get
            {
                lock (typeof(ServerWatchdog))
                {
                    if (watcher == null)
                    {
                        watcher = new Watchdog();
                    }
                    return watcher;
                }
            }
        }
        #endregion Properties

        sealed class Watchdog : IWatchdog
        {
            const Int32 TIMER_5MINUTES = 300000;

            public event EventHandler<EventArgs> WatchdogExpired;
            Timer clock;
            object access = new object();

            #region Methods
            public void Reset()
            {
                lock (this.access)
                {
                    if (this.clock == null)
                    {
                        // A period of Timeout.Infinite makes the timer fire once. Later Resets
                        // re-arm it with Change, including after it has expired.
                        this.clock = new Timer(TimerHandler, null, TIMER_5MINUTES, Timeout.Infinite);
                    }
                    else
                    {
                        this.clock.Change(TIMER_5MINUTES, Timeout.Infinite);
                    }
                }
            }
            #endregion Methods

            #region Handlers
            void TimerHandler(object state)
            {
                // This disarms the timer so it stays stopped until the next Reset.
                this.clock.Change(Timeout.Infinite, Timeout.Infinite);
                App.ClientLogger.Error("Watchdog Barks!");
                // The null check skips raising the event when no handler is subscribed.
                if (this.WatchdogExpired != null)
                {
                    WatchdogExpired(this, new EventArgs());
                }
            }
            #endregion Handlers
        }

    }
}
