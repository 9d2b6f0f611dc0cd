/*
 * Carries NewSerialNumber together with the current serial number, its item number, an optional
 * Index, and the serial's document number, document type, stock and stock location; every numeric
 * member is nullable and may be left unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    [DataContract]
    public class ExchangeSerialNumberRequest : ServiceRequest
    {
        [DataMember]
        public long? Index { get; set; }

        [DataMember]
        public string NewSerialNumber { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public long? SerialDocumentNumber { get; set; }

        [DataMember]
        public int? SerialDocumentType { get; set; }

        [DataMember]
        public long? SerialStockNumber { get; set; }

        [DataMember]
        public long? SerialStockLocationNumber { get; set; }
    }
}
