/*
 * Data holder for one final-discount rule. Each property is tagged with DbField, using
 * "SCHLUSSRABATT" and a field name, and with DataMember. Thresholds, discount and customer keys
 * are nullable, so a rule can leave them out. Index, IsWebOrder and IsPositionDisount are plain
 * values that default to 0 or false.
 */
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts
{
    public class FinalDiscount
    {
        #region auto-properties

        /// <summary>
        /// AmountFrom and AmountFromIncl are separate nullable decimals, so one threshold can be
        /// set without the other.
        /// </summary>
        [SmartMethods.DbField("SCHLUSSRABATT", "AB_WERT")]
        [DataMember]
        public decimal? AmountFrom { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "AB_WERT_INKL")]
        [DataMember]
        public decimal? AmountFromIncl { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "INX")]
        [DataMember]
        public long Index { get; set; }

        /// <summary>
        /// OUNumber is an int?, a narrower type than the long keys used for customers and discount
        /// groups.
        /// </summary>
        [SmartMethods.DbField("SCHLUSSRABATT", "OE")]
        [DataMember]
        public int? OUNumber { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "SCHLUSSRABATT")]
        [DataMember]
        public decimal? Discount { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "WAEHRUNG")]
        [DataMember]
        public string CurrencyCode { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "WEB_AUFTRAG")]
        [DataMember]
        public bool IsWebOrder { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "BEDINGUNG")]
        [DataMember]
        public string Condition { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "AB_MENGE")]
        [DataMember]
        public decimal? QuantityFrom { get; set; }

        /// <summary>
        /// CustomerNumber and CustomerDiscountGroup are both nullable, so a rule may name a
        /// customer, a group, both or neither.
        /// </summary>
        [SmartMethods.DbField("SCHLUSSRABATT", "KUNDENNUMMER")]
        [DataMember]
        public long? CustomerNumber { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "KRG")]
        [DataMember]
        public long? CustomerDiscountGroup { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "POSRABATT")]
        [DataMember]
        public bool IsPositionDisount { get; set; }

        [SmartMethods.DbField("SCHLUSSRABATT", "KATEGORIE")]
        [DataMember]
        public string Category { get; set; }

        #endregion

    } // end class FinalDiscount
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts
