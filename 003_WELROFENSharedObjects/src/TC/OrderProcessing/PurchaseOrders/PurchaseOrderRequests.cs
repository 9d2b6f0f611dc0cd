using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Only the purchase order index is sent; the service works out the total itself.
    /// </summary>
    [DataContract()]
    public class CalculateDocumentTotalPriceRequest : ServiceRequest
    {
        /// <summary>
        /// The stray semicolon line still ends the field declaration; the field is initialized to
        /// null.
        /// </summary>
        private double? _PurchaseOrderIndex = null
            ;
        /// <summary>
        /// Specifies the PurchaseOrderIndex.
        /// </summary>
        [DataMemberAttribute()]
        public double? PurchaseOrderIndex
        {
            get
            {
                return _PurchaseOrderIndex;
            }
            set
            {
                _PurchaseOrderIndex = value;
            }
        }
    }

    /// <summary>
    /// Filter for orders that may be copied. Unset nullable filters arrive as null, and unset flags
    /// arrive as false.
    /// </summary>
    [DataContract()]
    public class GetCopyPurchaseOrderListRequest :
        WELROFEN.Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Specifies the CopyFromFrameOrders.
        /// </summary>
        [DataMember()]
        public bool CopyFromFrameOrders { get; set; }

        /// <summary>
        /// Specifies the Currency.
        /// </summary>
        [DataMember()]
        public string Currency { get; set; }

        /// <summary>
        /// Specifies the PurchaseOrderNumber.
        /// </summary>
        [DataMember()]
        public double? PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Specifies the SupplierNumber.
        /// </summary>
        [DataMember()]
        public double? SupplierNumber { get; set; }

        /// <summary>
        /// Specifies the ItemNumber.
        /// </summary>
        [DataMember()]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Item number like...
        /// </summary>
        [DataMember()]
        public string ItemNumberLike { get; set; }

        /// <summary>
        /// Specifies the SupplierItemNumber.
        /// </summary>
        [DataMember()]
        public string SupplierItemNumber { get; set; }

        /// <summary>
        /// The matching rule for the "Like" variants is applied by the service, not by this type.
        /// </summary>
        [DataMember()]
        public string SupplierItemNumberLike { get; set; }

        /// <summary>
        /// Specifies the OE.
        /// </summary>
        [DataMember()]
        public double? OE { get; set; }

        /// <summary>
        /// Defaults to false when omitted, and omitting it is the same as sending false.
        /// </summary>
        [DataMember()]
        public bool OnlyInspectedPurchaseOrders { get; set; }





    }

    /// <summary>
    /// An uninitialized list serializes as null, which differs from an empty list on the wire.
    /// </summary>
    [DataContract()]
    public class GetCopyPositionsRequest :
        WELROFEN.Globals.Web.ServiceRequest
    {
        [DataMember()]
        public double? PurchaseOrderNumber { get; set; }

        /// <summary>
        /// The indexes are doubles, so whole numbers compare exactly only below 2^53.
        /// </summary>
        [DataMember()]
        public List<double> PurchaseInxList { get; set; }

        /// <summary>
        /// Nur von den angegebenen Lagern
        /// </summary>
        [DataMember()]
        public List<long> OnlyOfStockNumbers { get; set; }

        /// <summary>
        /// Nur aus der angegebenen Organisationseinheit
        /// </summary>
        [DataMember()]
        public long? OnlyOfOrgUnit { get; set; }
    }
}
