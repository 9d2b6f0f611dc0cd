/*
 * Describes one position for a purchase order. It holds the source position index, three
 * description and three user texts, list and purchase prices, a row and position number, and an
 * optional condition index.
 */
using WELROFEN.Globals;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    public class CreatePurchaseOrderItem
    {
        /// <summary>
        /// Non-nullable, so an unset position index reads as 0, unlike the nullable members below.
        /// </summary>
        public long PosInx { get; set; }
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
        public decimal? ListPrice { get; set; }
        [DataMember]
        public decimal? PurchasePrice { get; set; }
        [DataMember]
        public int? RowNumber { get; set; }
        [DataMember]
        public string PosNumber { get; set; }
        [DataMember]
        public long? UseCondIndex { get; set; }
    }
}
