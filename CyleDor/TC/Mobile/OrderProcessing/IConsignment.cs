/*
 * Declares the consignment web service contract: eight POST operations around delivery proposals,
 * covering the next or a specific proposal, open item quantities, picked items, note creation,
 * empties on the packing list, order info and consignment info. Every route is a literal segment
 * named after its operation, and every response is JSON. The contract stands alone and does not
 * extend IBaseService.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment;

namespace CyleDor.TC.Mobile.OrderProcessing
{
    [ServiceContract]
    public interface IConsignment
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetNextDeliveryProposal")]
        GetNextDeliveryProposalResponse GetNextDeliveryProposal(GetNextDeliveryProposalRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetDeliveryProposal")]
        GetDeliveryProposalResponse GetDeliveryProposal(GetDeliveryProposalRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetOpenDeliveryProposalItemQuantity")]
        GetOpenDeliveryProposalItemQuantityResponse GetOpenDeliveryProposalItemQuantity(GetOpenDeliveryProposalItemQuantityRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddDeliveryProposalPickedItem")]
        AddDeliveryProposalPickedItemResponse AddDeliveryProposalPickedItem(AddDeliveryProposalPickedItemRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "CreateNotesFromDeliveryProposal")]
        CreateNotesFromDeliveryProposalResponse CreateNotesFromDeliveryProposal(CreateNotesFromDeliveryProposalRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddEmptiesToPackingList")]
        AddEmptiesToPackingListResponse AddEmptiesToPackingList(AddEmptiesToPackingListRequest request);

        /// <summary>
        /// GetOrderInfo's request and response types resolve from the consignment models namespace,
        /// the only model namespace imported here, not from the orders models.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetOrderInfo")]
        GetOrderInfoResponse GetOrderInfo(GetOrderInfoRequest request);

        /// <summary>
        /// Its request object is the only input: the template has no variables, so nothing is bound
        /// from the URL or query string.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetConsignmentInfoBySql")]
        GetConsignmentInfoBySqlResponse GetConsignmentInfoBySql(GetConsignmentInfoBySqlRequest request);
    }
}
