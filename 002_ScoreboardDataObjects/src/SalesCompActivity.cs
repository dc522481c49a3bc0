using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// The amount of one type of sales comp and its share of sales.
    /// </summary>
    [Serializable]
    [DataContract]
    public struct SalesCompActivity
    {
        public SalesCompActivity(string compType, double compAmount, double percentOfSales)
        {
            _strCompType = compType;
            _dCompAmount = compAmount;
            _dPercentOfSales = percentOfSales;
        }

        // description of the comp, e.g. Manager Scratch
        private string _strCompType;
        [DataMember]
        public string CompType
        {
            get { return _strCompType; }
            set { _strCompType = value; }
        }

        private double _dCompAmount;
        [DataMember]
        public double CompAmount
        {
            get { return _dCompAmount; }
            set { _dCompAmount = value; }
        }

        private double _dPercentOfSales;
        [DataMember]
        public double PercentOfSales
        {
            get { return _dPercentOfSales; }
            set { _dPercentOfSales = value; }
        }
    }
}
