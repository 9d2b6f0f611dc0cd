/*
 * Copies existing positions into a target delivery note. The target is given by its number or its
 * index. Each entry in `Positions` points at a source position through `AposInx`. Its nullable
 * quantity, text and price fields can carry values that differ from the source. The response
 * returns the indexes of the new positions.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CopyPositionsIntoDeliveryNoteRequest : ServiceRequest
    {
        [DataMember]
        public long? TargetDeliveryNoteNumber { get; set; }
        [DataMember]
        public long? TargetDeliveryNoteInx { get; set; }
        /// <summary>
        /// Null or empty is representable here, since nothing in the contract forbids it.
        /// </summary>
        [DataMember]
        public List<CopyPositionIntoDeliveryNoteItem> Positions { get; set; }
    }

    public class CopyPositionIntoDeliveryNoteItem
    {
        /// <summary>
        /// Source position index of order /delivery note/invoice position
        /// </summary>
        public long AposInx { get; set; }
        /// <summary>
        /// Nullable, so "no quantity given" stays apart from a quantity of zero.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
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
        [DataMember]
        public decimal? SalesPrice { get; set; }
        [DataMember]
        public decimal? ListPrice { get; set; }
        [DataMember]
        public decimal? PurchasePrice { get; set; }
    }
}
