using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// A key and its value, as shown in a list view or passed as a named parameter.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ListColumn
    {
        public ListColumn(string key, string value)
        {
            _strKey = key;
            _strValue = value;
        }

        private string _strKey;
        [DataMember]
        public string Key
        {
            get { return _strKey; }
            set { _strKey = value; }
        }

        private string _strValue;
        [DataMember]
        public string Value
        {
            get { return _strValue; }
            set { _strValue = value; }
        }
    }
}
