/*
 * Request contract for a stock transfer. It carries a list of QuickTransferItem lines, the note to
 * book them on, order and proposal references, and bool flags that steer checks and posting.
 * QuickTransferResponse returns the note number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.ServiceProperties;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Transfers items between stock locations on a stock transfer note.
    /// </summary>
    [DataContract]
    public class QuickTransferRequest : ServiceRequest
    {
        /// <summary>
        /// Each entry holds its own source and target, so one request can move items between
        /// different pairs of locations.
        /// </summary>
        [DataMember]
        public List<QuickTransferItem> Items { get; set; }

        /// <summary>
        /// Note to add to; null creates a new one.
        /// </summary>
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }

        [DataMember]
        public long? OrderInx { get; set; }

        [DataMember]
        public long? DeliveryProposalNumber { get; set; }

        [DataMember]
        public string BookingInfo { get; set; }

        /// <summary>
        /// This enum is not nullable, so an unset value deserializes to the enum's zero value.
        /// </summary>
        [DataMember]
        public QuickTransferPositionType TransferType { get; set; }

        /// <summary>
        /// This bool and the ones below it (CheckItemStockLevel, CheckForConsignmentNotes and
        /// WithoutStockPosting) default to false, so each stays off unless the caller sets it.
        /// </summary>
        [DataMember]
        public bool UseSmartCenterConsignmentBooking { get; set; }

        [DataMember]
        public bool CheckItemStockLevel { get; set; }

        [DataMember]
        public bool CheckForConsignmentNotes { get; set; }

        [DataMember]
        public long? ParentPackingEmptiesInx { get; set; }

        [DataMember]
        public bool WithoutStockPosting { get; set; }
    }
}
