/*
 * Contract for announcing a change; subscribers whose mask holds every bit of the flag are
 * notified.
 */
using System.ServiceModel;

namespace Scoreboard.WebServices.Library.Publisher
{
    [ServiceContract(Namespace = "http://www.obdatec.com")]
    public interface IScoreboardPublisher
    {
        [OperationContract]
        void FireEvent(GadgetDataEventFlag eventFlag);
    }
}
