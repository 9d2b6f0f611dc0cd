/*
 * WCF contract at TC/MasterData/BonusCampaigns for bonus campaigns and customer bonus points. It
 * reads condition fields and campaigns (singly, all, by index, by filter, or by item and
 * customer), creates or updates campaigns, their customers and campaign points, and deletes
 * campaigns, conditions and customer links. Two enums beside it type the source document and
 * whether a campaign counts amount or pieces.
 */
using System;
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    [ServiceContract]
    [ServiceUrl("TC/MasterData/BonusCampaigns")]
    public interface IBonusCampaigns : IBaseService
    {
        [OperationContract]
        GetConditionFieldsResponse GetConditionFields(GetConditionFieldsRequest request);

        [OperationContract] 
        GetBonusCampaignResponse GetBonusCampaign(GetBonusCampaignRequest request);

        [OperationContract] 
        GetAllBonusCampaignsResponse GetAllBonusCampaigns(GetAllBonusCampaignsRequest request);

        [OperationContract] 
        GetAllBonusCampaignsIndizesResponse GetAllBonusCampaignsIndizes(GetAllBonusCampaignsIndizesRequest request);

        [OperationContract] 
        GetBonusCampaignsByFilterResponse GetBonusCampaignsByFilter(GetBonusCampaignsByFilterRequest request);

        [OperationContract] 
        GetBonusCampaignByItemAndCustomerResponse GetBonusCampaignByItemAndCustomer(GetBonusCampaignByItemAndCustomerRequest request);

        [OperationContract] 
        GetBonusCampaignCustomersResponse GetBonusCampaignCustomers(GetBonusCampaignCustomersRequest request);

        [OperationContract] 
        CreateOrUpdateBonusCampaignResponse CreateOrUpdateBonusCampaign(CreateOrUpdateBonusCampaignRequest request);

        [OperationContract] 
        CreateOrUpdateBonusCampaignCustomersResponse CreateOrUpdateBonusCampaignCustomers(CreateOrUpdateBonusCampaignCustomersRequest request);

        [OperationContract] 
        DeleteBonusCampaignResponse DeleteBonusCampaign(DeleteBonusCampaignRequest request);

        [OperationContract] 
        DeleteBonusCampaignConditionResponse DeleteBonusCampaignCondition(DeleteBonusCampaignConditionRequest request);

        [OperationContract] 
        DeleteBonusCampaignCustomerResponse DeleteBonusCampaignCustomer(DeleteBonusCampaignCustomerRequest request);

        [OperationContract]
        GetCustomerBonusPointsResponse GetCustomerBonusPoints(GetCustomerBonusPointsRequest request);

        /// <summary>
        /// Invalidating points is its own operation, separate from reading them and from
        /// CreateOrUpdateCampaignPoints.
        /// </summary>
        [OperationContract] 
        InvalidateCustomerBonusPointsResponse InvalidateCustomerBonusPoints(InvalidateCustomerBonusPointsRequest request);

        [OperationContract]
        CreateOrUpdateCampaignPointsResponse CreateOrUpdateCampaignPoints(CreateOrUpdateCampaignPointsRequest request);
    }

    public enum DocumentType
    {
        /// <summary>
        /// Numbering starts at 1, so 0, the value of an unset field, matches neither OfferOrder nor
        /// POS.
        /// </summary>
        OfferOrder = 1,
        POS = 2
    }

    [Serializable]
    public enum BonusCampaignType
    {
        /// <summary>
        /// Amount is 1 and Pieces is 2; as with DocumentType, a default 0 matches no named member.
        /// </summary>
        Amount = 1,
        Pieces = 2,
    }
}
