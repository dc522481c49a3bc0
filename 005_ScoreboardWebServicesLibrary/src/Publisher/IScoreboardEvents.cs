/*
 * Duplex contract for subscribing: clients supply a Guid and mask, Subscribe adds bits,
 * Unsubscribe clears them, and Disconnect drops the subscriber record.
 */
using System;
using System.ServiceModel;

namespace Scoreboard.WebServices.Library.Publisher
{
    [ServiceContract(Namespace = "http://www.obdatec.com",CallbackContract = typeof(IScoreboardEventCallback))]
    public interface IScoreboardEvents
    {
        [OperationContract]
        void Subscribe(Guid id, GadgetDataEventFlag mask);

        [OperationContract]
        void Unsubscribe(Guid id, GadgetDataEventFlag mask);
        
        [OperationContract]
        void Disconnect(Guid id);
    }
}
