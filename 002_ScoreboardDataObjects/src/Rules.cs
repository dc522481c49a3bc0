/*
 * Serializable labor-rule settings. A LaborRule carries warning and error colors, their
 * elapsed-time thresholds in seconds, and a filter time. Three subclasses fix its rule type as
 * break, daily or weekly. The abstract Rule base can only be constructed through subclasses, and
 * the KnownType list lets the data contract serializer recognize the three subclasses where a
 * LaborRule is expected.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public abstract class Rule
    {
        protected Rule()
        { }
    }

    [Serializable]
    [DataContract]
    [KnownType(typeof(BreakRule))]
    [KnownType(typeof(WeeklyRule))]
    [KnownType(typeof(DailyRule))]
    public class LaborRule : Rule
    {
        public LaborRule()
        { }

        private string _strWarningIndicatorColor;
        [DataMember]
        public string WarningColor
        {
            get { return _strWarningIndicatorColor; }
            set { _strWarningIndicatorColor = value; }
        }

        /// <summary>
        /// Thresholds are whole seconds, and nothing here requires the warning threshold to be
        /// below the error threshold.
        /// </summary>
        private int _nMinWarningElapsedTimeSeconds;
        [DataMember]
        public int WarningElapsedTimeSeconds
        {
            get { return _nMinWarningElapsedTimeSeconds; }
            set { _nMinWarningElapsedTimeSeconds = value; }
        }

        private string _strErrorIndicatorColor;
        [DataMember]
        public string ErrorColor
        {
            get { return _strErrorIndicatorColor; }
            set { _strErrorIndicatorColor = value; }
        }

        private int _nMinErrorElapsedTimeSeconds;
        [DataMember]
        public int ErrorElapsedTimeSeconds
        {
            get { return _nMinErrorElapsedTimeSeconds; }
            set { _nMinErrorElapsedTimeSeconds = value; }
        }

        private int _nMinFilterTimeSeconds;
        [DataMember]
        public int FilterTimeSeconds
        {
            get { return _nMinFilterTimeSeconds; }
            set { _nMinFilterTimeSeconds = value; }
        }

        /// <summary>
        /// Read and written only by the base Type property, so on subclass instances it is never
        /// consulted.
        /// </summary>
        protected LaborRuleType _enumRuleType;

        /// <summary>
        /// Subclasses override this with a fixed value and an empty setter (the data contract needs
        /// one), so on them the stored field is ignored and assigning Type has no effect.
        /// </summary>
        [DataMember]
        public virtual LaborRuleType Type
        {
            get { return this._enumRuleType; }
            set { this._enumRuleType = value; }
        }

    }

    /// <summary>
    /// Deserializing a BreakRule therefore yields Break whatever Type value the incoming data
    /// carries; DailyRule and WeeklyRule behave the same way for their own types.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BreakRule : LaborRule
    {
        [DataMember]
        public override LaborRuleType Type
        {
            get { return LaborRuleType.Break; }
            set { }
        }
    }

    [Serializable]
    [DataContract]
    public class DailyRule : LaborRule
    {
        [DataMember]
        public override LaborRuleType Type
        {
            get { return LaborRuleType.Daily; }
            set { }
        }
    }

    [Serializable]
    [DataContract]
    public class WeeklyRule : LaborRule
    {
        [DataMember]
        public override LaborRuleType Type
        {
            get { return LaborRuleType.Weekly; }
            set { }
        }
    }
}
