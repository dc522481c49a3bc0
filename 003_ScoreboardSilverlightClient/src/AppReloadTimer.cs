/*
 * Reloads the app once a day. A singleton holds an app start time and a reset time. Once both are
 * set, a one-minute timer checks on each tick whether the current time is inside the reset window
 * and, if so, calls the registered loader callback. SetAppStartTime has to come before
 * SetResetTime, because SetResetTime compares against the start time and then starts the timer.
 * Ticks outside the window at minute 0 or 30 force a garbage collection instead.
 */
using System;
using System.Windows.Threading;
using System.Threading;

namespace Scoreboard.Silverlight.Client
{
    internal sealed class AppReloadTimer
    {
        private const Int32 TIMER_1MINUTE = 60000;
        private const Int32 TIMER_5MINUTE = 300000;

        /// <summary>
        /// Both times start null. Start returns false and SetupComplete stays false until each one
        /// is set.
        /// </summary>
        private ResetSchedule schedule;
        private Action loader;
        private Timer ticker;
        private static AppReloadTimer instance;

        #region Properties
        public static AppReloadTimer Instance
        {
            get
            {
                // Locking on the type makes concurrent first calls share a single instance.
                lock (typeof(AppReloadTimer))
                {
                    if (instance == null)
                    {
                        instance = new AppReloadTimer();
                    }
                    return instance;
                }
            }
        }

        private AppReloadTimer()
        {
            this.schedule = new ResetSchedule();
        }

        public void SetAppStartTime(DateTime value)
        {
            this.schedule.AppStartTime = value;
        }

        public void SetResetTime(DateTime value)
        {
            // 5:00am reset, 4:55am start, set AppStartTime > ResetTime
            // This makes 23 hour timer!!!!
            if (value < this.schedule.AppStartTime)
            {
                // Example: a start of 06:00 and a reset of 05:00 on the same day gives a reset of
                // 05:00 the next day. If no start time is set, the lifted comparison with null is
                // false, so no day is added.
                value = value.AddDays(1);
            }
            this.schedule.ResetTime = value;
            Start();
        }
        public void SetLoaderCallback(Action function)
        {
            this.loader = function;
        }

        public bool SetupComplete
        {
            get { return this.loader != null && this.schedule.HasValues(); }
        }

        #endregion Properties

        #region Methods
        public bool Start()
        {
            if (this.schedule.HasValues())
            {
                // The timer first fires after one minute and then every minute after that.
                ticker = new Timer(TimerHandler, null, TIMER_1MINUTE, TIMER_1MINUTE);
                if (App.ClientLogger != null)
                    App.ClientLogger.Info(String.Format("Next Reset: {0}", this.schedule.ResetTime.Value.ToString("G")));
                return true;
            }

            return false;
        }
        #endregion Methods

        #region Handlers

        void TimerHandler(object state)
        {
            // Start created the timer only after seeing both times set, so the .Value reads in
            // IsTimeForReset find values. Every tick inside the reset window calls the loader
            // again.
            if(this.schedule.IsTimeForReset(DateTime.Now))
            {
                if(this.loader != null)
                    this.loader();
            }
            else if(DateTime.Now.Minute % 30 == 0)
            {
                // Collect, wait for finalizers, then collect again, so objects released by
                // finalizers are reclaimed in the second pass.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
        }
        #endregion Handlers

        #region Private Classes
        private sealed class ResetSchedule
        {
            public DateTime? AppStartTime { get; set; }
            public DateTime? ResetTime { get; set; }

            public bool HasValues()
            {
                if (this.AppStartTime != null && this.ResetTime != null)
                    return true;
                else
                    return false;
            }

            public bool IsTimeForReset(DateTime current)
            {
                // True only when more than 20 minutes have passed since app start and the time is
                // within 20 minutes after the reset time, inclusive at both ends. For example, a
                // reset of 05:00 gives a window of 05:00 to 05:20. The start-time test blocks a
                // reload shortly after the app starts.
                if (current > this.AppStartTime.Value.AddMinutes(20) && current >= this.ResetTime && current <= this.ResetTime.Value.AddMinutes(20))
                {
                    return true;
                }
                return false;
            }
        }
        #endregion Private Classes
    }
}
