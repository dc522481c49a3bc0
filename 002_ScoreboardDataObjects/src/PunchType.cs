using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration to represent various punch types that a device will support
    /// for entering and leaving job codes.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum PunchType
    {
        /// <summary>
        /// No punch type is specified
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// This punch entry being made represents an employee clocking into a job code
        /// </summary>
        [EnumMember]
        In,

        /// <summary>
        /// This punch entry being made represents an employee clocking 
        /// out of the most recently entered job code
        /// </summary>
        [EnumMember]
        Out,
    }
}
