/*
 * Asks whether an item already has bookings after a booking date, optionally narrowed to a stock
 * and stock location, as answered by CheckSerialNumberBookingDateResponse. Unlike the lot number
 * variant, BookingDate is nullable here, so a request may leave the date unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class CheckSerialNumberBookingDateRequest : ServiceRequest
    {
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Buchungsdatum
        /// </summary>
        [DataMember]
        public DateTime? BookingDate { get; set; }

        /// <summary>
        /// Lagernummer
        /// </summary>
        [DataMember]
        public long? StockNumber { get; set; }

        /// <summary>
        /// Lagerfachnummer
        /// </summary>
        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
