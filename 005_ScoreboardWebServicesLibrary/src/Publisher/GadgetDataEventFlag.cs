/*
 * Bit flags naming which gadget's data changed; values combine with OR, so a subscriber mask or an
 * event can cover several gadgets, for example Sales | SiteInfo = 256 | 1024 = 1280.
 */
using System;
using System.Runtime.Serialization;

namespace Scoreboard.WebServices.Library.Publisher
{
    [Flags]
    [DataContract]
    public enum GadgetDataEventFlag
    {
        [EnumMember]
        CompsGadgetDataChanged = 1,

        [EnumMember]
        ContestGadgetDataChanged = 2,

        [EnumMember]
        OvertimeAlertGadgetDataChanged = 4,

        [EnumMember]
        GuestAndLaborGadgetDataChanged = 8,

        [EnumMember]
        BreaktimeAlertGadgetDataChanged = 16,

        [EnumMember]
        OpenTableGadgetDataChanged = 32,

        [EnumMember]
        QualityMetricsGadgetDataChanged = 64,

        [EnumMember]
        ReservationsGadgetDataChanged = 128,

        [EnumMember]
        SalesGadgetDataChanged = 256,

        [EnumMember]
        ServerSalesGadgetDataChanged = 512,

        [EnumMember]
        SiteInfoGadgetDataChanged = 1024,

        [EnumMember]
        TakeOutOrderGadgetDataChanged = 2048,

        [EnumMember]
        TicketTimingGadgetDataChanged = 4096,

        /// <summary>
        /// 65535 sets the low 16 bits, covering all 13 defined flags; unsubscribing with exactly
        /// this value removes the subscriber entirely.
        /// </summary>
        [EnumMember]
        AllEvents = 65535,
    }
}
