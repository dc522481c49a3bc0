/*
 * Carries eight integer totals for the quality fast chart: a count of checks and seven time
 * totals, one per service step plus an overall total. The class only stores them. It computes no
 * sum, average or share, so any division by CheckCount happens in the code that reads these
 * values.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Total times of the service steps over the checks counted, for the quality fast pie chart.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QualityFastMetric
    {
        /// <summary>
        /// Any per-check average divides by this count, and a zero is stored as given without a
        /// check.
        /// </summary>
        private int _nCheckCount;
        [DataMember]
        public int CheckCount
        {
            get { return _nCheckCount; }
            set { _nCheckCount = value; }
        }

        private int _nWaited;
        [DataMember]
        public int Waited
        {
            get { return _nWaited; }
            set { _nWaited = value; }
        }

        private int _nToOrder;
        [DataMember]
        public int ToOrder
        {
            get { return _nToOrder; }
            set { _nToOrder = value; }
        }

        private int _nToCook;
        [DataMember]
        public int ToCook
        {
            get { return _nToCook; }
            set { _nToCook = value; }
        }

        private int _nToRun;
        [DataMember]
        public int ToRun
        {
            get { return _nToRun; }
            set { _nToRun = value; }
        }

        private int _nToCCAuth;
        [DataMember]
        public int ToCCAuth
        {
            get { return _nToCCAuth; }
            set { _nToCCAuth = value; }
        }

        private int _nToClose;
        [DataMember]
        public int ToClose
        {
            get { return _nToClose; }
            set { _nToClose = value; }
        }

        /// <summary>
        /// Set on its own, so nothing here keeps it equal to the sum of Waited through ToClose.
        /// </summary>
        private int _nTotalTime;
        [DataMember]
        public int TotalTime
        {
            get { return _nTotalTime; }
            set { _nTotalTime = value; }
        }
    }
}
