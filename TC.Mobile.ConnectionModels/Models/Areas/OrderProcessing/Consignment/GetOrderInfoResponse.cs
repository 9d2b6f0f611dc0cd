/*
 * Reply with information on one order, returned as a single string in Info.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Information on an order.
    /// </summary>
    [DataContract]
    public class GetOrderInfoResponse : ServiceResponse
    {
        [DataMember]
        public string Info { get; set; }
    }
}
