using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The site settings and the labor rules, each rule kept once per rule type.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SystemSettings
    {
        public SystemSettings()
        {
            // Created up front so a new instance never hands out a null Site or LaborRules.
            Site = new Site();
            LaborRules = new List<LaborRule>();
        }

        private Site _objSite;
        [DataMember]
        public Site Site
        {
            get { return _objSite; }
            set { _objSite = value; }
        }

        private List<LaborRule> _laborRules;
        [DataMember]
        public List<LaborRule> LaborRules
        {
            get { return _laborRules; }
            set { _laborRules = value; }
        }

        /// <summary>
        /// True when a rule of the given type is in LaborRules.
        /// </summary>
        public bool Contains(LaborRuleType ruleType)
        {
            return LaborItem(ruleType) != null;
        }

        /// <summary>
        /// The first rule of the given type, or null when there is none.
        /// </summary>
        public LaborRule LaborItem(LaborRuleType ruleType)
        {
            foreach (LaborRule rule in LaborRules)
            {
                if (rule.Type == ruleType)
                    return rule;
            }

            return null;
        }
    }
}
