/*
 * One entry in the publisher's registry: the client's Guid, callback channel, accumulated mask and
 * last-touched time.
 */
using System;

namespace Scoreboard.WebServices.Library.Publisher
{
    public class SubscriberInfo
    {
        public Guid Identifier { get; set; }
        public IScoreboardEventCallback Callback { get; set; }
        public GadgetDataEventFlag Mask { get; set; }
        public DateTime TimeStamp { get; set; }

    }
}
