/*
 * Holds one row of the sales grid: a title and six figures for sales, guests and labor. All six
 * figures are set together through the constructor. The class has no parameterless constructor,
 * and DataContractSerializer builds instances without running a constructor, so deserializing
 * still works.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// One row (forecast, actual or variance) of the sales grid.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesGridRow
    {
        /// <summary>
        /// Sets every figure but RowTitle, which stays null until assigned. The per-labor-hour
        /// values are passed in rather than derived, so they match Sales, GuestCount and LaborHours
        /// only when the caller makes them match. For example, Sales 1200 over LaborHours 40 gives
        /// a SalesLaborHour of 30 only if the caller passes 30.
        /// </summary>
        public SalesGridRow(double sales, double salesLaborHour, int guestCount, double guestCountLaborHour, double laborProductivity, double laborHours)
        {
            _dSales = sales;
            _dSalesLaborHour = salesLaborHour;
            _nGuestCount = guestCount;
            _dGuestCountLaborHour = guestCountLaborHour;
            _dLaborProductivity = laborProductivity;
            _dLaborHours = laborHours;
        }

        private string _strRowTitle;
        [DataMember]
        public string RowTitle
        {
            get { return _strRowTitle; }
            set { _strRowTitle = value; }
        }

        private double _dSales;
        [DataMember]
        public double Sales
        {
            get { return _dSales; }
            set { _dSales = value; }
        }

        private double _dSalesLaborHour;
        [DataMember]
        public double SalesLaborHour
        {
            get { return _dSalesLaborHour; }
            set { _dSalesLaborHour = value; }
        }

        /// <summary>
        /// The only whole-number figure in the row, while every other figure is a double.
        /// </summary>
        private int _nGuestCount;
        [DataMember]
        public int GuestCount
        {
            get { return _nGuestCount; }
            set { _nGuestCount = value; }
        }

        private double _dGuestCountLaborHour;
        [DataMember]
        public double GuestCountLaborHour
        {
            get { return _dGuestCountLaborHour; }
            set { _dGuestCountLaborHour = value; }
        }

        private double _dLaborProductivity;
        [DataMember]
        public double LaborProductivity
        {
            get { return _dLaborProductivity; }
            set { _dLaborProductivity = value; }
        }

        private double _dLaborHours;
        [DataMember]
        public double LaborHours
        {
            get { return _dLaborHours; }
            set { _dLaborHours = value; }
        }
    }
}
