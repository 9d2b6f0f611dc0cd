/*
 * Holds the values for creating a delivery note: its number, date, delivery term, shipping type
 * and vehicle registration. The number and date are nullable.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class CreateDeliveryNoteParameterValues
    {
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }
        [DataMember]
        public DateTime? DeliveryNoteDate { get; set; }

        [DataMember]
        public string DeliveryTerm { get; set; }
        [DataMember]
        public string ShippingType { get; set; }
        [DataMember]
        public string VehicleRegsitration { get; set; }
    }
}
