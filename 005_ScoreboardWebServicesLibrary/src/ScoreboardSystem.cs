/*
 * Answers both lookups by opening a fresh entity context per call and filtering by the related
 * gadget type id or page id.
 */
using System.Collections.Generic;
using System.Linq;
using Scoreboard.BusinessRules;
using Scoreboard.DataAccessLibrary;

namespace Scoreboard.WebServices.Library
{
    public class ScoreboardSystem : IScoreboardSystem
    {
        #region IScoreboardSystem Members

        public List<GadgetMetric> GetGadgetThresholds(int gadgetTypeId)
        {
            using (CyvofenLiveEntities dbContext = new CyvofenLiveEntities())
            {
                // ToList runs the query before the using block disposes the context; a deferred
                // query would otherwise be enumerated against a disposed context.
                return dbContext.GadgetMetrics.Where(g => g.GadgetType.GadgetTypeID == gadgetTypeId ).ToList();
            }
        }

        public List<PageGadget> GetPageGadgets(int pageId)
        {
            using (CyvofenLiveEntities dbContext = new CyvofenLiveEntities())
            {
                return dbContext.PageGadgets.Where(g => g.ScoreboardPage.PageID == pageId).ToList();
            }
        }

        #endregion
    }
}
