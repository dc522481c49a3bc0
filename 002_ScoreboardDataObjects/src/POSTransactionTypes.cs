using System;
using System.Runtime.Serialization;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// An enumeration of the various types of POS transactions available.
    /// </summary>
    [DataContract]
    [Serializable]
    public enum POSTransactionTypes
    {
        /// <summary>
        /// No value specified
        /// </summary>
        [EnumMember]
        None,

        /// <summary>
        /// A transaction indicating an order has been sent to the expo
        /// </summary>
        [EnumMember]
        PrepOrder,

        /// <summary>
        /// A transaction indicating a check was printed on a terminal
        /// </summary>
        [EnumMember]
        PrintedOrder,

        /// <summary>
        /// A transaction indicating an order has been finalized
        /// on a check
        /// </summary>
        [EnumMember]
        CheckFinalization,

        /// <summary>
        /// A transaction indicating an employee has logged into a POS terminal
        /// </summary>
        [EnumMember]
        EmployeeStatus,

        /// <summary>
        /// A transaction indicating an employee has clocked in or out of a POS terminal
        /// </summary>
        [EnumMember]
        TimeClockTransaction,

        /// <summary>
        /// A transaction indicating an order has passed confirmation
        /// </summary>
        [EnumMember]
        OrderConfirmation,

        /// <summary>
        /// A transaction indicating a device has become online or offline
        /// </summary>
        [EnumMember]
        TermStatus,

        /// <summary>
        /// A transaction indicating the Passport POS has started or has become disconnected
        /// </summary>
        [EnumMember]
        POSStatus,

        /// <summary>
        /// A transaction indicating an order has been canceled
        /// </summary>
        [EnumMember]
        CanceledCheck,

        /// <summary>
        /// An order has been completed with Speed of Service statistics attached
        /// </summary>
        [EnumMember]
        SpeedOfService,
    }
}
