/*
 * Contract for scoreboard controls: setup, start, timer-driven data refresh and detaching.
 */
using System;

namespace Scoreboard.Silverlight.Client.Controls
{
    public interface IScoreboardUserControl
    {
        void Initialize();
        void OnDataTimerTick(object obj, EventArgs e);
        void ControlStart();
        void Detach();
    }
}
