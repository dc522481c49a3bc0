/*
 * Client-side callback for change notices; Notify is one-way, so the service does not wait for a
 * reply.
 */
using System.ServiceModel;

namespace Scoreboard.WebServices.Library.Publisher
{
    [ServiceContract(Namespace = "http://www.obdatec.com")]
    public interface IScoreboardEventCallback
    {
        [OperationContract(IsOneWay = true)]
        void Notify(GadgetDataEventFlag mask);
    }
}
