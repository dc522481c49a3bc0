/*
 * Holds one wait-list party for display: the time it was added, quoted and actual minutes and
 * their variance as text, the party size and name, and two colours. Each value is a private field
 * behind a plain get/set property marked [DataMember]. Since the minutes are strings, the class
 * does no arithmetic on them.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// One party on the wait list as the board shows it; minutes are already formatted as text.
    /// </summary>
    [Serializable]
    [DataContract]
    public class WaitListRow
    {
        /// <summary>
        /// The only DateTime in the row, and a new instance holds DateTime.MinValue until it is
        /// set.
        /// </summary>
        private DateTime _dtTimeAdded;
        [DataMember]
        public DateTime TimeAdded
        {
            get { return _dtTimeAdded; }
            set { _dtTimeAdded = value; }
        }

        /// <summary>
        /// Minutes are text, so Variance is not worked out from them here; a quote of "15" and an
        /// actual of "20" leave Variance as whatever text the caller sets.
        /// </summary>
        private string _strQuoteMinutes;
        [DataMember]
        public string QuoteMinutes
        {
            get { return _strQuoteMinutes; }
            set { _strQuoteMinutes = value; }
        }

        private string _strActualMinutes;
        [DataMember]
        public string ActualMinutes
        {
            get { return _strActualMinutes; }
            set { _strActualMinutes = value; }
        }

        private string _strVariance;
        [DataMember]
        public string Variance
        {
            get { return _strVariance; }
            set { _strVariance = value; }
        }

        private int _nPartySize;
        [DataMember]
        public int PartySize
        {
            get { return _nPartySize; }
            set { _nPartySize = value; }
        }

        private string _strPartyName;
        [DataMember]
        public string PartyName
        {
            get { return _strPartyName; }
            set { _strPartyName = value; }
        }

        /// <summary>
        /// CellColor and DisplayBackColor are separate strings, each set independently and neither
        /// checked for format.
        /// </summary>
        private string _strCellColor;
        [DataMember]
        public string CellColor
        {
            get { return _strCellColor; }
            set { _strCellColor = value; }
        }

        private string _strDisplayBackColor;
        [DataMember]
        public string DisplayBackColor
        {
            get { return _strDisplayBackColor; }
            set { _strDisplayBackColor = value; }
        }
    }
}
