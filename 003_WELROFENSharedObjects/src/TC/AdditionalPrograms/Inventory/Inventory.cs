/*
 * Declares the inventory service contract and two price enums. Operations cover inventory items,
 * devaluation, FIFO valuation details, repair and full inventory data. Further calls handle count
 * lists (checks, headers and list items created from them, cumulation), rapid entry, inventory
 * prices, and serial and lot numbers on count lists.
 */
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    /// <summary>
    /// Undefined is 0, so it is the default for an unset field.
    /// </summary>
    public enum InventoryPriceEnum
    {
        Undefined,
        AvgPurchasePrice,
        AvgCostPrice
    }
    /// <summary>
    /// Values are implicit, from AverageCostPrice = 0 to CalculationPrice = 8. AverageCostPrice is
    /// therefore also the default, and inserting a member shifts every later number.
    /// </summary>
    public enum ValuationPriceType
    {
        AverageCostPrice,
        LastCostPrice,
        LastCostPriceLastDelivery,
        InventoryPrice,
        AveragePurchasePrice,
        LastPurchasePrice,
        LastPurchasePriceLastDelivery,
        SalesPrice,
        CalculationPrice,
    }

    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Inventory/Inventory.svc")]
    public interface IInventory : IBaseService
    {
        [OperationContract]
        AddOrUpdateInventoryItemResponse AddOrUpdateInventoryItem(AddOrUpdateInventoryItemRequest request);

        [OperationContract]
        DeleteResponse Delete(DeleteRequest request);

        /// <summary>
        /// Devaluation is split into position calls (get, save, delete) and calls that cancel or
        /// execute the devaluation.
        /// </summary>
        [OperationContract]
        GetDevaluationPositionsResponse GetDevaluationPositions(GetDevaluationPositionsRequest request);

        [OperationContract]
        SaveDevaluationPositionsResponse SaveDevaluationPositions(SaveDevaluationPositionsRequest request);

        [OperationContract]
        DeleteDevaluationPositionsResponse DeleteDevaluationPositions(DeleteDevaluationPositionsRequest request);

        [OperationContract]
        CancelDevaluationResponse CancelDevaluation(CancelDevaluationRequest request);

        [OperationContract]
        ExecuteDevaluationResponse ExecuteDevaluation(ExecuteDevaluationRequest request);

        [OperationContract]
        GetValuationByFifoDetailsResponse GetValuationByFifoDetails(GetValuationByFifoDetailsRequest request);

        [OperationContract]
        InventoryRepairResponse InventoryRepair(InventoryRepairRequest request);

        [OperationContract]
        GetFullInventoryDataResponse GetFullInventoryData(GetFullInventoryDataRequest request);

        [OperationContract]
        GetNewInventoryListsResponse GetNewInventoryLists(GetNewInventoryListsRequest request);

        /// <summary>
        /// Count list calls: checking a list before submitting it, creating an inventory header
        /// from it, creating list items, reading full data and cumulating.
        /// </summary>
        [OperationContract]
        CheckCountListForSubmittingResponse CheckCountListForSubmitting(CheckCountListForSubmittingRequest request);

        [OperationContract]
        CreateInventoryHeaderFromCountListResponse CreateInventoryHeaderFromCountList(CreateInventoryHeaderFromCountListRequest request);

        [OperationContract]
        CreateInventoryListItemsResponse CreateInventoryListItems(CreateInventoryListItemsRequest request);

        [OperationContract]
        GetFullCountListDataResponse GetFullCountListData(GetFullCountListDataRequest request);

        [OperationContract]
        CumulateCountListResponse CumulateCountList(CumulateCountListRequest request);

        [OperationContract]
        GetFullRapidEntryDataResponse GetFullRapidEntryData(GetFullRapidEntryDataRequest request);

        [OperationContract]
        FixInventoryPriceResponse FixInventoryPrice(FixInventoryPriceRequest request);

        /// <summary>
        /// Manual devaluation has its own read and update pair, apart from the position-based calls
        /// above.
        /// </summary>
        [OperationContract]
        GetManuallyDevaluationResponse GetManuallyDevaluation(GetManuallyDevaluationRequest request);

        [OperationContract]
        UpdateManuallyDevaluationResponse UpdateManuallyDevaluation(UpdateManuallyDevaluationRequest request);

        [OperationContract]
        InventoryPriceInArticleMasterDataResponse InventoryPriceInArticleMasterData(InventoryPriceInArticleMasterDataRequest request);
        
        /// <summary>
        /// Serial numbers on a count list can be read, added and deleted; unlike the lot calls
        /// below, there is no update call.
        /// </summary>
        [OperationContract]
        GetCountListSerialsResponse GetCountListSerials(GetCountListSerialsRequest request);

        [OperationContract]
        AddCountListSerialNumberResponse AddCountListSerialNumber(AddCountListSerialNumberRequest request);

        [OperationContract]
        DeleteCountListSerialNumberResponse DeleteCountListSerialNumber(DeleteCountListSerialNumberRequest request);

      /// <summary>
      /// Lot numbers on a count list support read, add, update and delete.
      /// </summary>
      [OperationContract]
      GetCountListLotsResponse GetCountListLots(GetCountListLotsRequest request);

      [OperationContract]
      AddCountListLotNumberResponse AddCountListLotNumber(AddCountListLotNumberRequest request);

      [OperationContract]
      UpdateCountListLotNumberResponse UpdateCountListLotNumber(UpdateCountListLotNumberRequest request);

      [OperationContract]
      DeleteCountListLotNumberResponse DeleteCountListLotNumber(DeleteCountListLotNumberRequest request);
    }
}
