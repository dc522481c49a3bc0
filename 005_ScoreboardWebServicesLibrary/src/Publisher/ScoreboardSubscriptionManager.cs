/*
 * Per-call WCF service that forwards subscription requests to ScoreboardPublisher's shared static
 * registry, pairing each Guid with the caller's callback channel.
 */
using System;
using System.ServiceModel;

namespace Scoreboard.WebServices.Library.Publisher
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public class ScoreboardSubscriptionManager : IScoreboardEvents
    {
        public void Subscribe(Guid id, GadgetDataEventFlag mask)
        {
            // The channel comes from the current operation context, so this works only inside a
            // call made over a duplex binding.
            IScoreboardEventCallback subscriber = OperationContext.Current.GetCallbackChannel<IScoreboardEventCallback>();
            ScoreboardPublisher.Subscribe(id, subscriber, mask);
        }

        public void Unsubscribe(Guid id, GadgetDataEventFlag mask)
        {   
            IScoreboardEventCallback subscriber = OperationContext.Current.GetCallbackChannel<IScoreboardEventCallback>();
            ScoreboardPublisher.Unsubscribe(id, subscriber, mask);
        }

        public void Disconnect(Guid id)
        {
            ScoreboardPublisher.Unsubscribe(id);
        }
    }
}
