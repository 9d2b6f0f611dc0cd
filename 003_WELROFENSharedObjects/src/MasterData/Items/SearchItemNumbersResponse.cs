/*
 * Response contract for an item number lookup, returning a voucher flag, QR code data and a list
 * of FoundItem entries. FoundItem maps most of its properties through DbField attributes. Its
 * three factor properties never read back as zero.
 */
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Items {

    [DataContract]
    public class SearchItemNumbersResponse : ServiceResponse {
        [DataMember]
        public Boolean IsVoucher { get; set; }

        [DataMember]
        public QRCodeItem QRCodeData { get; set; }

        [DataMember]
        public List<FoundItem> Items { get; set; }
    }

    /// <summary>
    /// Each factor below starts at 1, so a new FoundItem reports 1 for all three until a nonzero
    /// value is set.
    /// </summary>
    public class FoundItem {
        [DataMember]
        [DbField("X", "ARTIKELNUMMER")]
        public string ItemNumber { get; set; }

        [DataMember]
        [DbField("X", "MENGENEINHEIT")]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// Unlike SalesQuantityFactor and PriceUnit, this factor has no DbField attribute.
        /// </summary>
        private decimal _QuantityUnitFactor = 1;
        [DataMember]
        public decimal QuantityUnitFactor
        {
            get { return _QuantityUnitFactor; }
            set
            {
                // Zero is replaced by 1: setting 0 leaves the getter returning 1, while 2.5 or -3
                // is stored as given.
                if (value == 0)
                {
                    _QuantityUnitFactor = 1;
                }
                else
                {
                    _QuantityUnitFactor = value;
                }
            }
        }

        /// <summary>
        /// Carries the same DbField arguments as QuantityUnit.
        /// </summary>
        [DataMember]
        [DbField("X", "MENGENEINHEIT")]
        public string StockQuantityUnit { get; set; }

        [DataMember]
        [DbField("X", "VK_MEH")]
        public string SalesQuantityUnit { get; set; }

        private decimal _SalesQuantityFactor = 1;
        [DataMember]
        [DbField("X", "VKMEH_FAKTOR")]
        public decimal SalesQuantityFactor {
            get { return _SalesQuantityFactor; }
            set {
                // Same rule as QuantityUnitFactor: 0 becomes 1.
                if (value == 0) {
                    _SalesQuantityFactor = 1;
                } else {
                    _SalesQuantityFactor = value;
                }
            }
        }

        private decimal _PriceUnit = 1;
        [DataMember]
        [DbField("X", "PREISEINHEIT")]
        public decimal PriceUnit
        {
            get { return _PriceUnit; }
            set
            {
                // Same rule again: a PriceUnit of 0 reads back as 1.
                if (value == 0)
                {
                    _PriceUnit = 1;
                }
                else
                {
                    _PriceUnit = value;
                }
            }
        }
    }
}
