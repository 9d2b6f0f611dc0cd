/*
 * Asks whether an item already has bookings after a date, optionally narrowed to a stock and stock
 * location; here BookingDate is required, not nullable.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class CheckLotNumberBookingDateRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public DateTime BookingDate { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
