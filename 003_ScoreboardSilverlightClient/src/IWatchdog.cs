/*
 * Contract for a watchdog that exposes an expiry event and a Reset method.
 */
using System;

namespace Scoreboard.Silverlight.Client
{
    internal interface IWatchdog
    {
        event EventHandler<EventArgs> WatchdogExpired;
        void Reset();
    }
}
