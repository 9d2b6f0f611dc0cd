/*
 * Response contract returning the numbers of the created order and delivery note, both nullable so
 * either can be absent.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// The order and, if made, the delivery note.
    /// </summary>
    [DataContract]
    public class CreateOrderFromBasketResponse : ServiceResponse
    {
        [DataMember]
        public long? OrderNumber { get; set; }

        [DataMember]
        public long? DeliveryNoteNumber { get; set; }

        /// <summary>
        /// A plain bool, false unless set, so it is sent even when DeliveryNoteNumber is null.
        /// </summary>
        [DataMember]
        public bool IsConsignmentNote { get; set; }
    }
}
