/*
 * Delegate signatures for reporting an exception with a message and for timer callbacks.
 */
using System;

namespace Scoreboard.Silverlight.Client.Controls
{
    public delegate void OnError(Exception exp, string message);
    public delegate void DoTimerWorkEvent(object obj, System.EventArgs e);
}
