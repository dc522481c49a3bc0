/*
 * Serializable data contracts for a contest: a Contest header with dates and flags, ContestDetails
 * adding a list of scoring items, ContestItem holding each item's point value, and EmployeeContest
 * holding one server's points in a contest. ContestDetails.AddItem keeps its item list free of
 * repeated item numbers. EmployeeContest orders by server name through CompareTo. Its two static
 * factories return comparers that rank by Points first and fall back to that name order on ties,
 * either ascending or fully reversed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Scoreboard.DataObjects
{
    [Serializable]
    [DataContract]
    public class Contest
    {
        private int _id;
        [DataMember]
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        [DataMember]
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _description;
        [DataMember]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        private DateTime _dtStart;
        [DataMember]
        public DateTime StartDate
        {
            get { return _dtStart; }
            set { _dtStart = value; }
        }
        private DateTime _dtEnd;
        [DataMember]
        public DateTime EndDate
        {
            get { return _dtEnd; }
            set { _dtEnd = value; }
        }
        private bool _bActive;
        [DataMember]
        public bool Active
        {
            get { return _bActive; }
            set { _bActive = value; }
        }
        private bool _bDisplay;
        [DataMember]
        public bool Display
        {
            get { return _bDisplay; }
            set { _bDisplay = value; }
        }

    }

    [Serializable]
    [DataContract]
    public class ContestDetails : Contest
    {
        /// <summary>
        /// Starts as an empty list, so AddItem and readers can use Items on a freshly constructed
        /// object without creating it first.
        /// </summary>
        private List<ContestItem> _items = new List<ContestItem>();

        [DataMember]
        public List<ContestItem> Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Adds ci unless an item with the same ItemNumber is already present, found by a linear
        /// scan. The first item with a number wins and later ones are dropped silently, so adding
        /// number 7 twice leaves one entry, the original. Other fields such as PointValue are not
        /// compared.
        /// </summary>
        public virtual void AddItem(ContestItem ci)
        {
            foreach (ContestItem item in Items)
            {
                if (item.ItemNumber == ci.ItemNumber)
                    return;
            }

            Items.Add(ci);
        }

    }

    [Serializable]
    [DataContract]
    public class ContestItem
    {
        private int _itemNumber;
        [DataMember]
        public int ItemNumber
        {
            get { return _itemNumber; }
            set { _itemNumber = value; }
        }

        private string _itemName;
        [DataMember]
        public string ItemName
        {
            get { return _itemName; }
            set { _itemName = value; }
        }

        private string _itemMajor;
        [DataMember]
        public string ItemMajor
        {
            get { return _itemMajor; }
            set { _itemMajor = value; }
        }

        private string _itemMinor;
        [DataMember]
        public string ItemMinor
        {
            get { return _itemMinor; }
            set { _itemMinor = value; }
        }

        private int _pointValue;
        [DataMember]
        public int PointValue
        {
            get { return _pointValue; }
            set { _pointValue = value; }
        }
    }

    [Serializable]
    [DataContract]
    public class EmployeeContest : Contest, IComparable, IComparable<EmployeeContest>
    {
        private int _serverNumber;
        [DataMember]
        public int ServerNumber
        {
            get { return _serverNumber; }
            set { _serverNumber = value; }
        }

        private string _serverName;
        [DataMember]
        public string ServerName
        {
            get { return _serverName; }
            set { _serverName = value; }
        }

        private int _points;
        [DataMember]
        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }

        #region IComparable<EmployeeContest> Members

        /// <summary>
        /// Explicit generic version that forwards to the object overload, so both interfaces give
        /// the same name order.
        /// </summary>
        int IComparable<EmployeeContest>.CompareTo(EmployeeContest other)
        {
            return this.CompareTo(other);
        }

        /// <summary>
        /// Orders by ServerName, ignoring case. A null or non-EmployeeContest argument returns 1,
        /// placing this instance after it. Points play no part here; the comparers below add them.
        /// </summary>
        public int CompareTo(object obj)
        {
            EmployeeContest other = obj as EmployeeContest;
            if (other == null)
                return 1;

            return String.Compare(ServerName, (obj as EmployeeContest).ServerName, true);
        }	

        public static IComparer<EmployeeContest> sortContestAscending()
        {
            return new sortContestAscendingHelper();
        }

        /// <summary>
        /// Ranks by Points, lowest first, and only on equal points falls back to CompareTo's name
        /// order. For example, 5 points against 8 gives -1.
        /// </summary>
        private class sortContestAscendingHelper : IComparer<EmployeeContest>
        {
            public virtual int Compare(EmployeeContest x, EmployeeContest y)
            {
                if (x.Points < y.Points)
                    return -1;

                if (x.Points > y.Points)
                    return 1;

                // With equal points, "ann" and "Bob" at 10 each give a negative result, because
                // the name compare ignores case.
                return x.CompareTo(y);
            }
        }

        public static IComparer<EmployeeContest> sortContestDescending()
        {
            return new sortContestDescendingHelper();
        }

        /// <summary>
        /// Negates the whole ascending result, so the name tie-break is reversed too: with equal
        /// points, Bob sorts before Ann.
        /// </summary>
        private class sortContestDescendingHelper : sortContestAscendingHelper
        {
            public override int Compare(EmployeeContest x, EmployeeContest y)
            {
                return (base.Compare(x, y) * -1);
            }
        }

        #endregion
    }
}
