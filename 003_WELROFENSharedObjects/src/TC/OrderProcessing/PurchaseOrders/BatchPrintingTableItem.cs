/*
 * Holds one purchase order row for the batch printing table. Each property carries a DbField
 * attribute that names the table BESTELLUNGEN and one of its columns. PurchaseOrderNumber,
 * PurchaseOrderDate and SupplierNumber are value types, so an unset row reads 0 or
 * DateTime.MinValue there instead of null, while the string properties read null.
 */
using System;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class BatchPrintingTableItem
    {
        [DbField("BESTELLUNGEN", "BESTELLNUMMER")]
        public long PurchaseOrderNumber { get; set; }

        [DbField("BESTELLUNGEN", "DATUM")]
        public DateTime PurchaseOrderDate { get; set; }

        [DbField("BESTELLUNGEN", "LIEFNUMMER")]
        public long SupplierNumber { get; set; }

        [DbField("BESTELLUNGEN", "WAEHRUNG")]
        public string Currency { get; set; }

        [DbField("BESTELLUNGEN", "SPRACHE")]
        public string Language { get; set; }

        [DbField("BESTELLUNGEN", "NAME1")]
        public string Name1 { get; set; }

        [DbField("BESTELLUNGEN", "NAME2")]
        public string Name2 { get; set; }

        [DbField("BESTELLUNGEN", "STRASSE")]
        public string Street { get; set; }

        [DbField("BESTELLUNGEN", "PLZ")]
        public string ZipCode { get; set; }

        [DbField("BESTELLUNGEN", "ORT")]
        public string City { get; set; }

        [DbField("BESTELLUNGEN", "LAND")]
        public string Country { get; set; }

        [DbField("BESTELLUNGEN", "KENNWORT")]
        public string Keyword { get; set; }

        /// <summary>
        /// CreationUser takes the AU column; the attribute, not the property name, holds the column
        /// name.
        /// </summary>
        [DbField("BESTELLUNGEN", "AU")]
        public string CreationUser { get; set; }

        [DbField("BESTELLUNGEN", "ZAHLUNGSBED")]
        public string PaymentTerms { get; set; }
    }
}
