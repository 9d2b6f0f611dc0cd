using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Data;

namespace WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts
{
    /// <summary>
    /// Klasse für die aktuelle Position bei der Schlussrabattberechnung
    /// </summary>
    [DataContract]
    public class FinalDiscountItem
    {
        #region auto-properties
        /// <summary>
        /// A single position as input to the final discount calculation; a position's value is
        /// Price times Quantity, e.g. 12.50 x 4 = 50.00.
        /// </summary>
        [DataMember]
        public long ItemIndex { get; set; }
        [DataMember]
        public Decimal Price { get; set; }
        [DataMember]
        public Decimal Quantity { get; set; }
        #endregion

    } // end class FinalDiscountItem
} // end namespace WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts
