/*
 * WCF service contract for two lookups: the gadget metrics for a gadget id and the page gadgets
 * for a page id, each returned as a list.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Scoreboard.DataObjects;
using Scoreboard.BusinessRules;
using Scoreboard.DataAccessLibrary;

namespace Scoreboard.WebServices.Library
{
    [ServiceContract(Namespace = "http://www.obdatec.com/scoreboard")]
    public interface IScoreboardSystem 
    {
        [OperationContract]
        List<GadgetMetric> GetGadgetThresholds( int gadgetId );

        [OperationContract]
        List<PageGadget> GetPageGadgets(int pageId);
    }
}
