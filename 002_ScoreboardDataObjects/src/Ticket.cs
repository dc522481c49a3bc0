/*
 * Empty abstract base that SpeedOfService derives from; only subclasses can construct it.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public abstract class Ticket
    {
        protected Ticket()
        {
        }
    }
}
