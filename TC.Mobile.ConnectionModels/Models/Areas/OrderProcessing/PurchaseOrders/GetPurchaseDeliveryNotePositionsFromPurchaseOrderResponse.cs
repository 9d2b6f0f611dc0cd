/*
 * Returns the delivery note positions of one purchase order, typed with the item class from the
 * purchase delivery note DTO namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Delivery note positions of the purchase order.
    /// </summary>
    [DataContract]
    public class GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Nothing here keeps it non-null or non-empty.
        /// </summary>
        [DataMember]
        public List<PurchaseDeliveryNoteItem> Positions { get; set; }
    }
}
