using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Result of recording the pick.
    /// </summary>
    [DataContract]
    public class AddDeliveryProposalPickedItemResponse : ServiceResponse
    {
    }
}
