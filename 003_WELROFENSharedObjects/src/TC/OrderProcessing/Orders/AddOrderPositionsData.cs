/*
 * Defines the request that adds positions to an existing order, and the item type that describes
 * each new position. A request names the target order by `OrderNumber` or `OrderInx`, both
 * nullable, and carries the new positions in `Items`. Each item carries several groups of fields:
 * item text, quantity and unit, prices, flags, serial numbers, and a link to a source document for
 * the purchase price. It ends with ten free-text statistic fields. The matching response returns
 * the order identifiers and a list of position indexes.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    /// <summary>
    /// Only members marked `[DataMember]` in this `[DataContract]` class travel with the request,
    /// and here all three are marked.
    /// </summary>
    [DataContract]
    public class AddOrderPositionsRequest : ServiceRequest
    {
        /// <summary>
        /// Neither identifier is required by the contract itself, so a request may arrive with one,
        /// both or neither set.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public long? OrderInx { get; set; }
        /// <summary>
        /// Null and an empty list are both valid values of this type, so a receiver must handle
        /// either.
        /// </summary>
        [DataMember]
        public List<AddOrderPositionItem> Items { get; set; }
    }

    /// <summary>
    /// Describes one position to add. Nullable members can tell "not sent" apart from a zero or
    /// false value, while plain `bool` members default to false.
    /// </summary>
    public class AddOrderPositionItem
    {
        [DataMember]
        public string ItemNumber { get; set; }
        [DataMember]
        public string Description1 { get; set; }
        [DataMember]
        public string Description2 { get; set; }
        [DataMember]
        public string Description3 { get; set; }
        [DataMember]
        public string User1 { get; set; }
        [DataMember]
        public string User2 { get; set; }
        [DataMember]
        public string User3 { get; set; }
        /// <summary>
        /// Pairs with `QuantityUnitType`, which names the unit this number is counted in.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public SalesQuantityUnitType? QuantityUnitType { get; set; }
        [DataMember]
        public decimal? SalesPrice { get; set; }
        [DataMember]
        public decimal? ListPrice { get; set; }
        [DataMember]
        public decimal? PurchasePrice { get; set; }
        /// <summary>
        /// As a `bool?` it has three states: null, true and false.
        /// </summary>
        [DataMember]
        public bool? WithPricing { get; set; }
        [DataMember]
        public bool? IsAdditionalItem { get; set; }
        [DataMember]
        public bool IsCustomProperty { get; set; }
        [DataMember]
        public bool IsOrderAttribute { get; set; }
        [DataMember]
        public List<string> SerialNumbers { get; set; }
        [DataMember]
        public bool IsCrmAgreementItem { get; set; }
        [DataMember]
        public long? LinkOrderNumber { get; set; }
        [DataMember]
        public bool IsReturnPosition { get; set; }
        [DataMember]
        public long? SourcePricePosInx { get; set; } //get the purchase price from already existing order/delivery note/invoice position instead of default supplier calculation
        /// <summary>
        /// Names which kind of document `SourcePricePosInx` points into; it is nullable like that
        /// index.
        /// </summary>
        [DataMember]
        public SourcePriceDocumentTypeEnum? SourcePriceDocumentType { get; set; }
        [DataMember]
        public int? RowNumber { get; set; } //the row number in the source document
        //EDI
        [DataMember]
        public long? SupplierNumber { get; set; }
        /// <summary>
        /// `Statistic1` to `Statistic10` are ten independent free-text fields with no shared
        /// structure.
        /// </summary>
        [DataMember]
        public string Statistic1 { get; set; }

        [DataMember]
        public string Statistic2 { get; set; }

        [DataMember]
        public string Statistic3 { get; set; }

        [DataMember]
        public string Statistic4 { get; set; }

        [DataMember]
        public string Statistic5 { get; set; }

        [DataMember]
        public string Statistic6 { get; set; }

        [DataMember]
        public string Statistic7 { get; set; }

        [DataMember]
        public string Statistic8 { get; set; }

        [DataMember]
        public string Statistic9 { get; set; }

        [DataMember]
        public string Statistic10 { get; set; }

        /// <summary>
        /// Nested in `AddOrderPositionItem`, so outside code writes
        /// `AddOrderPositionItem.SourcePriceDocumentTypeEnum`. Its implicit values follow
        /// declaration order: Order 0, DeliveryNote 1, Invoice 2. Inserting a member shifts the
        /// values of those that follow it.
        /// </summary>
        public enum SourcePriceDocumentTypeEnum
        {
             Order,
             DeliveryNote,
             Invoice
        }
    }
}
