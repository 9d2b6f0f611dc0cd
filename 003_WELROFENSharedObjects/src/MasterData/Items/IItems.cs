namespace WELROFEN.SharedObjects.MasterData.Items
{
    using System.IO;

    using WELROFEN.Globals.Web;
    using System.ServiceModel;
    using System.Xml.Serialization;

    #region DeliveryAddressTypes

    /// <summary>
    /// Gets or sets the delivery address type 
    /// </summary>
    public enum DeliveryAddressTypes
    {
        /// <summary>
        /// Implicit values: NoDefined = 0, CustomerData = 1, Addresses = 2. FreeAddress is pinned
        /// to 4, so 3 has no name.
        /// </summary>
        NoDefined,
        CustomerData,
        Addresses,
        /// <summary>
        /// Set explicitly, so it stays 4 even if members above it are added or removed. Casting 3
        /// to this enum gives a value with no name.
        /// </summary>
        FreeAddress = 4
    }
    #endregion

    #region DocumentTypes

    /// <summary>
    /// Gets or sets the document type 
    /// </summary>
    public enum DocumentTypes
    {
        /// <summary>
        /// Implicit values 0 to 3 in declaration order. OfferOrder is the default, so an unset
        /// document type reads as OfferOrder, not as "none".
        /// </summary>
        OfferOrder,
        DeliveryNote,
        Invoice,
        /// <summary>
        /// Add new document types after Basket. Inserting one earlier renumbers the members that
        /// follow it.
        /// </summary>
        Basket
    }
    #endregion

    #region DescriptionType

    /// <summary>
    /// Implicit values 0 to 2. Description1 is the default for an unassigned field.
    /// </summary>
    public enum DescriptionType
    {
        Description1,
        Description2,
        Description3
    }
    #endregion

    /// <summary>
    /// WCF contract for item master data. Most operations take a single request object and return a
    /// typed response, but a few use plain string parameters and return bool. Parameter names and
    /// order on those operations are part of the contract.
    /// </summary>
    [ServiceContract]
    [ServiceUrlAttribute("TC/MasterData/Items")]
    public interface IItems : IBaseService
    {
        #region GetFullItemData

        /// <summary>
        /// Returns the complete item master data
        /// </summary>
        [OperationContract]
        GetFullItemDataResponse GetFullItemData(GetFullItemDataRequest request);

        #endregion

        #region UpdateAllData

        /// <summary>
        /// Updates the complete item master data
        /// </summary>
        [OperationContract]
        UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

        #endregion

        #region UpdateSingleValues

        /// <summary>
        /// Updates a single values of the item master data
        /// </summary>
        [OperationContract]
        UpdateSingleValuesResponse UpdateSingleValues(UpdateSingleValuesRequest request);

        #endregion

        #region ItemExists

        /// <summary>
        /// Checks if a item exists
        /// </summary>
        [OperationContract]
        ItemExistsResponse ItemExists(ItemExistsRequest request);

        #endregion

        #region GetForeignItemNumbers

        /// <summary>
        /// Returns foreign item numbers
        /// </summary>
        [OperationContract]
        GetForeignItemNumbersResponse GetForeignItemNumbers(GetForeignItemNumbersRequest request);

        #endregion

        #region AddOrUpdateForeignItemNumbers

        /// <summary>
        /// Add or update foreign item numbers
        /// </summary>
        [OperationContract]
        AddOrUpdateForeignItemNumbersResponse AddOrUpdateForeignItemNumbers(AddOrUpdateForeignItemNumbersRequest request);

        #endregion

        #region DeleteForeignItemNumbers

        /// <summary>
        /// Delete foreign item numbers
        /// </summary>
        [OperationContract]
        DeleteForeignItemNumbersResponse DeleteForeignItemNumbers(DeleteForeignItemNumbersRequest request);

        #endregion

        #region GetPriceListItems

        /// <summary>
        /// Returns a price list with items
        /// </summary>
        [OperationContract]
        GetPriceListItemsRespone GetPriceListItems(GetPriceListItemsRequest request);

        #endregion

        #region GetItemSuppliers

        /// <summary>
        /// Returns suppliers of an item
        /// </summary>
        [OperationContract]
        GetItemSuppliersRespone GetItemSuppliers(GetItemSuppliersRequest request);

        #endregion

        #region GetPriceFromSpecialStock

        /// <summary>
        /// Returns a price from a special stock
        /// </summary>
        [OperationContract]
        GetPriceFromSpecialStockResponse GetPriceFromSpecialStock(GetPriceFromSpecialStockRequest request);

        #endregion

        #region ValidateItemMasterDataForm

        /// <summary>
        /// Validates the ItemMasterDataForm and returns a possible error message.
        /// </summary>
        [OperationContract]
        ServiceResponse ValidateItemMasterDataForm(ValidateItemMasterDataFormRequest request);

        #endregion

        #region UpdateCurrencyRateInSupplierMasterData

        /// <summary>
        /// Finds articles related to given CurrencyRate and updates CurrencyRate in SupplierMasterData
        /// </summary>
        [OperationContract]
        ServiceResponse UpdateCurrencyRateInSupplierMasterData(UpdateCurrencyRateInSupplierMasterDataRequest request);

        #endregion

        #region GetItemProfiling

        /// <summary>
        /// This service returns the profiling data of an item
        /// </summary>
        [OperationContract]
        GetItemProfilingResponse GetItemProfiling(GetItemProfilingRequest request);

        #endregion

        #region SetItemProfiling

        /// <summary>
        /// This service sets the profiling data of an item
        /// </summary>
        [OperationContract]
        SetItemProfilingResponse SetItemProfiling(SetItemProfilingRequest request);

        #endregion

        #region GetItemProfilingForCopy

        /// <summary>
        /// This service gets the profiling data of a given item
        /// </summary>
        [OperationContract]
        GetItemProfilingForCopyResponse GetItemProfilingForCopy(GetItemProfilingForCopyRequest request);

        #endregion

        #region CopyItemProfiling

        /// <summary>
        /// This service copies profiling data from one item to another 
        /// </summary>
        [OperationContract]
        CopyItemProfilingResponse CopyItemProfiling(CopyItemProfilingRequest request);

        #endregion

        #region GetItemInfoForProfilingCopy

        /// <summary>
        /// This service gets the item information for copying profiling data
        /// </summary>
        [OperationContract]
        GetItemInfoForProfilingCopyResponse GetItemInfoForProfilingCopy(GetItemInfoForProfilingCopyRequest request);

        #endregion

        #region GetItemProfilingDataForMultiEdit

        /// <summary>
        /// This service gets multiple profiling data
        /// </summary>
        [OperationContract]
        GetItemProfilingDataForMultiEditResponse GetItemProfilingDataForMultiEdit(GetItemProfilingDataForMultiEditRequest request);

        #endregion

        #region UpdateItemProfilingDataForMultiEdit

        /// <summary>
        /// This service replaces profiling data with multiple profiling values.
        /// </summary>
        [OperationContract]
        UpdateItemProfilingDataForMultiEditResponse UpdateItemProfilingDataForMultiEdit(UpdateItemProfilingDataForMultiEditRequest request);

        #endregion

        #region DeleteAllItemProfilingValues

        /// <summary>
        /// This service deletes all profiling values of an item
        /// </summary>
        [OperationContract]
        DeleteAllItemProfilingValuesResponse DeleteAllItemProfilingValues(DeleteAllItemProfilingValuesRequest request);

        #endregion

        #region GetMultipleAssignments

        /// <summary>
        /// Returns the hierarchical multiple assignments of items
        /// </summary>
        [OperationContract]
        GetHierarchicalMultipleAssignmentsResponse GetHierarchicalMultipleAssignments(GetHierarchicalMultipleAssignmentsRequest request);

        #endregion

        #region UpdateHierarchicalMultipleAssignments

        /// <summary>
        /// Updates the hierarchical multiple assignments of items
        /// </summary>
        [OperationContract]
        UpdateHierarchicalMultipleAssignmentsResponse UpdateHierarchicalMultipleAssignments(UpdateHierarchicalMultipleAssignmentsRequest request);

        #endregion

        #region GenerateSubCriterias

        /// <summary>
        /// Generates sub criterias
        /// </summary>
        [OperationContract]
        GenerateSubCriteriasResponse GenerateSubCriterias(GenerateSubCriteriasRequest request);

        #endregion

        #region MoveCriterionToAnotherSearchCategory

        /// <summary>
        /// Moves a criterion from one search category to another search category
        /// </summary>
        [OperationContract]
        MoveCriterionToAnotherSearchCategoryResponse MoveCriterionToAnotherSearchCategory(MoveCriterionToAnotherSearchCategoryRequest request);

        #endregion

        #region GetAdditionalSearchCategories

        /// <summary>
        /// Gets the Additional Search Categories for the given item.
        /// </summary>
        [OperationContract]
        GetAdditionalSearchCategoriesResponse GetAdditionalSearchCategories(GetAdditionalSearchCategoriesRequest request);

        #endregion

        #region UpdateAdditionalSearchCategories

        /// <summary>
        /// Updates the Additional Search Categories for the given item.
        /// </summary>
        [OperationContract]
        UpdateAdditionalSearchCategoriesResponse UpdateAdditionalSearchCategories(UpdateAdditionalSearchCategoriesRequest request);

        #endregion

        #region GetProductionCostCenterCriteriaProfiling

        /// <summary>
        /// Gets the Production Cost Center Criteria Profilings for the given item.
        /// </summary>
        [OperationContract]
        GetProductionCostCenterCriteriaProfilingResponse GetProductionCostCenterCriteriaProfiling(GetProductionCostCenterCriteriaProfilingRequest request);

        #endregion

        #region AddOrUpdateProductionCostCenterCriteriaProfiling

        /// <summary>
        /// AddOrUpdates the Production Cost Center Criteria Profiling for the given item.
        /// </summary>
        [OperationContract]
        AddOrUpdateProductionCostCenterCriteriaProfilingResponse AddOrUpdateProductionCostCenterCriteriaProfiling(AddOrUpdateProductionCostCenterCriteriaProfilingRequest request);

        #endregion

        #region DeleteProductionCostCenterCriteriaProfilings

        /// <summary>
        /// Deletes the Production Cost Center Criteria Profiling for the given criteria.
        /// </summary>
        [OperationContract]
        DeleteProductionCostCenterCriteriaProfilingsResponse DeleteProductionCostCenterCriteriaProfilings(DeleteProductionCostCenterCriteriaProfilingsRequest request);

        #endregion

        #region ProposeItemNumber

        /// <summary>
        /// This service should return the item number proposal. This service also creates the first data item in the affected search categories and criteria
        /// </summary>
        [OperationContract]
        ProposeItemNumberResponse ProposeItemNumber(ProposeItemNumberRequest request);
        #endregion

        #region CreateRevisionItem

        /// <summary>
        /// This service should create a new revision item when it is called
        /// </summary>
        [OperationContract]
        CreateRevisionItemResponse CreateRevisionItem(CreateRevisionItemRequest request);

        #endregion

        #region ApplyRevisionItem

        /// <summary>
        /// This service should apply a revision item to the (old) item it is revision of.
        /// </summary>
        [OperationContract]
        ApplyRevisionItemResponse ApplyRevisionItem(ApplyRevisionItemRequest request);

        #endregion

        #region GetNewEan

        /// <summary>
        /// This service should return a new EAN that is not used already in oXid
        /// </summary>
        [OperationContract]
        GetNewEanResponse GetNewEan(GetNewEanRequest request);

        #endregion

        #region SearchItemNumbers

        /// <summary>
        /// This service should return item numbers with description, criterias, groupings and subcriterias
        /// </summary>
        [OperationContract]
        SearchItemNumbersResponse SearchItemNumbers(SearchItemNumbersRequest request);

        #endregion

        #region GetItemVariants

        /// <summary>
        /// This service should return the item variants of a given item
        /// </summary>
        [OperationContract]
        GetItemVariantsResponse GetItemVariants(GetItemVariantsRequest request);
        #endregion GetItemVariants

        #region SetItemVariants

        /// <summary>
        /// This service should set or remove the item variant of an item
        /// </summary>
        [OperationContract]
        SetItemVariantsResponse SetItemVariants(SetItemVariantsRequest request);
        #endregion SetItemVariants

        #region ChangeItemNumber

        /// <summary>
        /// This service should return the item numbers usages of an item and allow updating the item number in all ERP tables
        /// </summary>
        [OperationContract]
        ChangeItemNumberResponse ChangeItemNumber(ChangeItemNumberRequest request);

        #endregion

        #region CopyItem

        /// <summary>
        /// This service should copy an item master data and append new item number
        /// </summary>
        [OperationContract]
        CopyItemResponse CopyItem(CopyItemRequest request);

        #endregion

        #region ExecuteFieldConfigurator

        /// <summary>
        /// This service should execute the field configurator script for the givem articles/field
        /// </summary>
        [OperationContract]
        FieldConfiguratorResponse ExecuteFieldConfigurator(FieldConfiguratorRequest request);

        #endregion

        #region GetCompanyItemPrices

        /// <summary>
        /// This service should return the item price depending the the delivery plant and its company
        /// </summary>
        [OperationContract]
        GetCompanyItemPricesResponse GetCompanyItemPrices(GetCompanyItemPricesRequest request);

        #endregion

        #region UpdateSalesPriceCalculation

        /// <summary>
        /// This service should update the sales price master data at the item master data depending on the calclation base for the article.
        /// </summary>
        [OperationContract]
        UpdateSalesPriceCalculationResponse UpdateSalesPriceCalculation(UpdateSalesPriceCalculationRequest request);

        #endregion

        #region SalesPriceUpdate

        /// <summary>
        /// This service should update the sales price master data at the item master data depending on the calclation base for the article. This method is slower and more
        /// accurately than the classic UpdateSalesPriceCalculation method.
        /// </summary>
        [OperationContract]
        SalesPriceUpdateResponse SalesPriceUpdate(SalesPriceUpdateRequest request);

        #endregion

        #region UpdateAllAssemblyItemPrices

        /// <summary>
        /// This service should related assembly items on stock movements. If a component or component child is at least once at a stock movement all changes will be calculated and refered to the assembly item again.
        /// </summary>
        [OperationContract]
        UpdateAllAssemblyItemPricesResponse UpdateAllAssemblyItemPrices(UpdateAllAssemblyItemPricesRequest request);

        #endregion

        #region UpdateCurrentAssemblyItemPrice

        /// <summary>
        /// This service should update the item price of a assembly item using the actual supplier price over the hole structure recursive
        /// </summary>
        [OperationContract]
        UpdateCurrentAssemblyItemPriceResponse UpdateCurrentAssemblyItemPrice(UpdateCurrentAssemblyItemPriceRequest request);

        #endregion

        #region UpdateAssemblyItem

        /// <summary>
        /// This service should redefine assembly structure and the delete no more used
        /// </summary>
        [OperationContract]
        UpdateAssemblyItemResponse UpdateAssemblyItem(UpdateAssemblyItemRequest request);

        #endregion

        #region DeleteAssemblyItems

        /// <summary>
        /// This service should delete assembly item no more used at the moment
        /// </summary>
        [OperationContract]
        DeleteAssemblyItemsResponse DeleteAssemblyItems(DeleteAssemblyItemsRequest request);

        #endregion

        #region CalculateAssemblyItemWeight

        /// <summary>
        /// This service should returns the item last purchase weight calculated based on all assembly child item weight
        /// </summary>
        [OperationContract]
        CalculateAssemblyItemWeightResponse CalculateAssemblyItemWeight(CalculateAssemblyItemWeightRequest request);

        #endregion

        #region DeleteOUItem

        /// <summary>
        /// Request/response operation; the name and message types form part of the wire contract.
        /// </summary>
        [OperationContract]
        DeleteOUItemResponse DeleteOUItem(DeleteOUItemRequest request);

        #endregion DeleteOUItem

        #region GetItemPositionData

        /// <summary>
        /// Request/response operation returning item position data; clients depend on its name and
        /// message types.
        /// </summary>
        [OperationContract]
        GetItemPositionDataResponse GetItemPositionData(GetItemPositionDataRequest request);

        #endregion GetItemPositionData

        #region UpdateSetItemPrices

        /// <summary>
        /// Request/response operation for set item prices, paired with GetSetItemSalesPrices below.
        /// </summary>
        [OperationContract]
        UpdateSetItemPricesResponse UpdateSetItemPrices(UpdateSetItemPricesRequest request);

        #endregion

        #region GetSetItemSalesPrices

        /// <summary>
        /// Read counterpart of UpdateSetItemPrices.
        /// </summary>
        [OperationContract]
        GetSetItemSalesPricesResponse GetSetItemSalesPrices(GetSetItemSalesPricesRequest request);

        #endregion

        #region UpdateSalesPrices

        /// <summary>
        /// Request/response operation for sales prices. It is distinct from
        /// UpdateSalesPriceCalculation and SalesPriceUpdate, which have their own message types.
        /// </summary>
        [OperationContract]
        UpdateSalesPricesResponse UpdateSalesPrices(UpdateSalesPricesRequest request);

        #endregion

        #region GetSpecialPrices

        /// <summary>
        /// Request/response operation returning special prices.
        /// </summary>
        [OperationContract]
        GetSpecialPricesResponse GetSpecialPrices(GetSpecialPricesRequest request);

        #endregion

        #region CopyItemSupplier

        /// <summary>
        /// This service should copy given suppliers data to the given target items supplier data.
        /// </summary>
        [OperationContract]
        CopyItemSupplierResponse CopyItemSupplier(CopyItemSupplierRequest request);

        #endregion

        #region GetItemPackagingUnits

        /// <summary>
        /// This service should return packaging units of a item article
        /// </summary>
        [OperationContract]
        GetItemPackagingUnitsResponse GetItemPackagingUnits(GetItemPackagingUnitsRequest request);
        #endregion

        #region DeleteSingleItemPackagingUnit

        /// <summary>
        /// This service should delete a single item packaging unit with a given ID
        /// </summary>
        [OperationContract]
        DeleteItemPackagingUnitResponse DeleteItemPackagingUnit(DeleteItemPackagingUnitRequest request);

        #endregion

        #region DeletePackagingUnit

        /// <summary>
        /// This service should delete packaging units of a item article
        /// </summary>
        [OperationContract]
        DeletePackagingUnitResponse DeletePackagingUnit(DeletePackagingUnitRequest request);
        #endregion

        #region GetDivisionItems

        /// <summary>
        /// This service should return a set of division item IDs
        /// </summary>
        [OperationContract]
        GetDivisionItemsResponse GetDivisionItems(GetDivisionItemsRequest request);

        #endregion

        #region AddOrUpdateDivisionItems

        /// <summary>
        /// This service should add or update a set of division items
        /// </summary>
        [OperationContract]
        AddOrUpdateDivisionItemsResponse AddOrUpdateDivisionItems(AddOrUpdateDivisionItemsRequest request);

        #endregion

        #region DeleteDivisionItems

        /// <summary>
        /// This service should delete a set of division item IDs
        /// </summary>
        [OperationContract]
        DeleteDivisionItemsResponse DeleteDivisionItems(DeleteDivisionItemsRequest request);

        #endregion

        #region GetCostSurchargeItems

        /// <summary>
        /// This service should return a set of cost suncharge item IDs
        /// </summary>
        [OperationContract]
        GetCostSurchargeItemsResponse GetCostSurchargeItems(GetCostSurchargeItemsRequest request);

        #endregion

        #region ReplaceAssemblyItemChild

        /// <summary>
        /// Replaces an assembly item child
        /// </summary>
        [OperationContract]
        ReplaceAssemblyItemChildResponse ReplaceAssemblyItemChild(ReplaceAssemblyItemChildRequest request);

        #endregion ReplaceAssemblyItemChild

        #region GetFollowUpItemsForSeries

        /// <summary>
        /// Returns the follow up items of a special item
        /// </summary>
        [OperationContract]
        GetFollowUpItemsForSeriesResponse GetFollowUpItemsForSeries(GetFollowUpItemsForSeriesRequest request);

        #endregion

        #region RenameProfilingCriteria

        /// <summary>
        /// Renames a profiling criteria and its values
        /// </summary>
        [OperationContract]
        RenameProfilingCriteriaResponse RenameProfilingCriteria(RenameProfilingCriteriaRequest request);

        #endregion

        #region GetItemPriceClassValues

        /// <summary>
        /// This service should return the price difference calculated by the price class formula instead of the cost surcharge formula
        /// </summary>
        [OperationContract]
        GetItemPriceClassValuesResponse GetItemPriceClassValues(GetItemPriceClassValuesRequest request);

        #endregion

        #region ItemMaintenance

        /// <summary>
        /// Service to collect item data.
        /// </summary>
        [OperationContract]
        ItemMaintenanceResponse ItemMaintenance(ItemMaintenanceRequest request);

        #endregion

        #region MoveGrossPrices

        /// <summary>
        /// Service moves gross prices depending on VAT rates.
        /// </summary>
        [OperationContract]
        MoveGrossPricesResponse MoveGrossPrices(MoveGrossPricesRequest request);
        #endregion

        #region MoveLastPriceToAveragePrice

        /// <summary>
        /// Service the average price with the last price.
        /// </summary>              
        [OperationContract]
        MoveLastPriceToAveragePriceResponse MoveLastPriceToAveragePrice(MoveLastPriceToAveragePriceRequest request);
        #endregion

        #region RemoveVariants

        /// <summary>
        /// Service to remove a variant or searchcategory.
        /// </summary>        
        [OperationContract]
        RemoveVariantsResponse RemoveVariants(RemoveVariantsRequest request);
        #endregion

        #region UpdateWithoutProductionStockTransfer

        /// <summary>
        /// Service which update stockmovements if parent item is set as NoProductionStockTransfer true."
        /// </summary>        
        [OperationContract]
        UpdateWithoutProductionStockTransferResponse UpdateWithoutProductionStockTransfer(UpdateWithoutProductionStockTransferRequest request);
        #endregion

        #region GetItemNumbersFromWhereStatement

        /// <summary>
        /// Service which returns item numbers from a where statement.
        /// </summary>
        [OperationContract]
        GetItemNumbersFromWhereStatementResponse GetItemNumbersFromWhereStatement(GetItemNumbersFromWhereStatementRequest request);
        #endregion

        #region UnlockItems

        /// <summary>
        /// This service can change the locking status of any item.
        /// </summary>
        [OperationContract]
        UnlockItemsResponse UnlockItems(UnlockItemsRequest request);
        #endregion

        #region GetItemVariantAssignment

        /// <summary>
        /// This service should return the item variant assignment of a given item.
        /// </summary>
        [OperationContract]
        GetItemVariantAssignmentResponse GetItemVariantAssignment(GetItemVariantAssignmentRequest request);

        #endregion

        #region AreItemsActive

        ///<summary>
        /// Checks if the given items are active
        ///</summary>        
        [OperationContract]
        AreItemsActiveResponse AreItemsActive(AreItemsActiveRequest request);

        #endregion

        #region CopyFieldConfigurator

        /// <summary>
        /// Request/response operation, grouped with ExecuteFieldConfigurator by name.
        /// </summary>
        [OperationContract]
        CopyFieldConfiguratorResponse CopyFieldConfigurator(CopyFieldConfiguratorRequest request);

        #endregion CopyFieldConfigurator

        #region GetProfilingValuesFromItemCriteria

        /// <summary>
        /// Returns all profiling values from item criterion ordered by Name ASC.
        /// </summary>        
        [OperationContract]
        GetProfilingValuesFromItemCriteriaResponse GetProfilingValuesFromItemCriteria(GetProfilingValuesFromItemCriteriaRequest request);

        #endregion

        #region GetItemDescription

        /// <summary>
        /// Request/response operation returning an item description; the DescriptionType enum above
        /// names three description slots.
        /// </summary>
        [OperationContract]
        GetItemDescriptionResponse GetItemDescription(GetItemDescriptionRequest request);

        #endregion

        #region GetIsEANAvailable

        ///<summary>
        /// Returns true if the given EAN exists in oXmlItemMasterData.  
        ///</summary>                
        [OperationContract]
        GetIsEANAvailableResponse GetIsEANAvailable(GetIsEANAvailableRequest request);

        #endregion

        #region GetWarrantyTypes

        ///<summary>
        /// Returns the warranty types assigned to given item.  
        ///</summary>       
        [OperationContract]
        GetWarrantyTypesResponse GetWarrantyTypes(GetWarrantyTypesRequest request);

        #endregion

        #region AddOrUpdateWarrantyTypes

        ///<summary>
        /// Adds or Updates a set of warranty types to the item.  
        ///</summary>       
        [OperationContract]
        AddOrUpdateWarrantyTypesResponse AddOrUpdateWarrantyTypes(AddOrUpdateWarrantyTypesRequest request);

        #endregion

        #region DeleteWarrantyTypes

        ///<summary>
        /// Delete warranty types from the item.  
        ///</summary>     
        [OperationContract]
        DeleteWarrantyTypesResponse DeleteWarrantyTypes(DeleteWarrantyTypesRequest request);

        #endregion

        #region GetSimilarItems

        ///<summary>
        /// Returns similar items of a given item.  
        ///</summary>       
        [OperationContract]
        GetSimilarItemsResponse GetSimilarItems(GetSimilarItemsRequest request);

        #endregion

        #region AddOrUpdateSimilarItems

        ///<summary>
        /// Adds or Updates similar items given item.  
        ///</summary>                
        [OperationContract]
        AddOrUpdateSimilarItemsResponse AddOrUpdateSimilarItems(AddOrUpdateSimilarItemsRequest request);

        #endregion

        #region DeleteSimilarItems

        ///<summary>
        /// Delete similar items from the item.  
        ///</summary>       
        [OperationContract]
        DeleteSimilarItemsResponse DeleteSimilarItems(DeleteSimilarItemsRequest request);

        #endregion

        #region GetFollowUpItemsSQL

        ///<summary>
        /// Returns SequelQueries of the given Item  
        ///</summary>       
        [OperationContract]
        GetFollowUpItemsSQLResponse GetFollowUpItemsSQL(GetFollowUpItemsSQLRequest request);


        /// <summary>
        /// Kept in the same region as GetFollowUpItemsSQL but has its own message types ("ForSql"),
        /// so the two are separate operations on the wire.
        /// </summary>
        [OperationContract]
        GetFollowUpItemsForSqlResponse GetFollowUpItemsForSql(GetFollowUpItemsForSqlRequest request);

        #endregion GetFollowUpItemsSQL

        #region AddOrUpdateFollowUpItemsSQL

        ///<summary>
        /// Adds or Updates SequelQueries of the given Item  
        ///</summary>       
        [OperationContract]
        AddOrUpdateFollowUpItemsSQLResponse AddOrUpdateFollowUpItemsSQL(AddOrUpdateFollowUpItemsSQLRequest request);

        #endregion

        #region DeleteFollowUpItemsSQL

        ///<summary>
        /// Deletes SequelQueries of the given Item  
        ///</summary>       
        [OperationContract]
        DeleteFollowUpItemsSQLResponse DeleteFollowUpItemsSQL(DeleteFollowUpItemsSQLRequest request);

        #endregion

        #region DeleteSupplierItems

        ///<summary>
        /// Deletes selected supplier items 
        /// </summary>       
        [OperationContract]
        DeleteSupplierItemsResponse DeleteSupplierItems(DeleteSupplierItemsRequest request);

        #endregion

        #region GetFefcoDimension

        /// <summary>
        /// This service should return the fefco dimension properties of a item article
        /// </summary>
        [OperationContract]
        GetFefcoDimensionResponse GetFefcoDimension(GetFefcoDimensionRequest request);

        #endregion

        #region UpdateFefcoDimension

        /// <summary>
        /// This service should update fefco dimension properties of a item article
        /// </summary>
        [OperationContract]
        UpdateFefcoDimensionResponse UpdateFefcoDimension(UpdateFefcoDimensionRequest request);

        #endregion

        #region GetItemDatasChemicalElements

        ///<summary>
        /// This service should return all item datas chemical elements of a given item  
        ///</summary>       
        [OperationContract]
        GetItemDatasChemicalElementsResponse GetItemDatasChemicalElements(GetItemDatasChemicalElementsRequest request);

        #endregion


        #region AddOrUpdateChemicalElements

        ///<summary>
        /// This service should add or update chemical elements to given item 
        ///</summary>       
        [OperationContract]
        AddOrUpdateChemicalElementsResponse AddOrUpdateChemicalElements(AddOrUpdateChemicalElementsRequest request);

        #endregion

        #region DeleteChemicalElements

        ///<summary>
        /// Delete chemical elements from the item.  
        ///</summary>       
        [OperationContract]
        DeleteChemicalElementsResponse DeleteChemicalElements(DeleteChemicalElementsRequest request);

        #endregion

        #region GetProductionCostCenterSearchCategories

        /// <summary>
        /// Gets the Production Cost Center Search Categories for the given item.
        /// </summary>
        [OperationContract]
        GetProductionCostCenterSearchCategoriesResponse GetProductionCostCenterSearchCategories(GetProductionCostCenterSearchCategoriesRequest request);

        #endregion

        #region UpdateProductionCostCenterSearchCategories

        /// <summary>
        /// Updates the Production Cost Center Search Categories for the given item.
        /// </summary>
        [OperationContract]
        UpdateProductionCostCenterSearchCategoriesResponse UpdateProductionCostCenterSearchCategories(UpdateProductionCostCenterSearchCategoriesRequest request);

        #endregion

        #region GetProductionCostCenterProfiling

        /// <summary>
        /// This service returns the Production Cost Center profiling data of an item
        /// </summary>
        [OperationContract]
        GetProductionCostCenterProfilingResponse GetProductionCostCenterProfiling(GetProductionCostCenterProfilingRequest request);

        #endregion

        #region SetProductionCostCenterProfiling

        /// <summary>
        /// This service sets the Production Cost Center profiling data of an item
        /// </summary>
        [OperationContract]
        SetProductionCostCenterProfilingResponse SetProductionCostCenterProfiling(SetProductionCostCenterProfilingRequest request);

        #endregion

        #region AddDocumentsToItem

        /// <summary>
        /// Add a document to an item image file assignment table
        /// </summary>
        [OperationContract]
        bool AddDocumentsToItem(string fullConnectionInfo, string itemNumber, string fileName, string path, string type);

        #endregion AddDocumentsToItem

        #region AddDocumentToItem

        /// <summary>
        /// Add a document to an item image file assignment table
        /// </summary>
        [OperationContract]
        bool AddDocumentToItem(string fullConnectionInfo, string itemNumber, string fileName, string path, string type);

        #endregion AddDocumentToItem

        #region AddDocumentToItems

        /// <summary>
        /// Add a document to an item image file assignment table
        /// </summary>
        [OperationContract]
        bool AddDocumentToItems(string fullConnectionInfo, string itemNumber, string fileName, string path, string type);

        #endregion  AddDocumentToItems

        #region AddDocumentsToItemExtended

        /// <summary>
        /// Add a document to an item image file assignment table
        /// </summary>
        [OperationContract]
        AddDocumentsToItemExtendedResponse AddDocumentsToItemExtended(AddDocumentsToItemExtendedRequest request);

        #endregion AddDocumentsToItemExtended

        #region RemoveDocumentsFromItem

        /// <summary>
        /// Remove a document from an item image file assignment table
        /// </summary>
        [OperationContract]
        bool RemoveDocumentsFromItem(string fullConnectionInfo, string itemNumber, string fileName, string type);

        #endregion RemoveDocumentsFromItem

        #region UpdateItemState

        /// <summary>
        /// Update an a column of an item customer type record
        /// </summary>
        [OperationContract]
        bool UpdateItemState(string fullConnectionInfo, string itemNumber, string columnName, string columnValue);

        #endregion UpdateItemState

        #region UpdateItemProfiling

        /// <summary>
        /// Update a profiling criteria value of an item
        /// </summary>
        [OperationContract]
        bool UpdateItemProfiling(string fullConnectionInfo, string itemNumber, string criteriaName, string criteriaValue);

        #endregion UpdateItemProfiling

        #region GetDialuxULDFile

        /// <summary>
        /// Returns Dialux ULD File
        /// </summary>
        [OperationContract]
        GetDialuxULDFileResponse GetDialuxULDFile(GetDialuxULDFileRequest request);

        #endregion GetDialuxULDFile

        #region GetSuggestedItems

        ///<summary>
        /// Returns suggested items of a given item.  
        ///</summary>       
        [OperationContract]
        GetSuggestedItemsResponse GetSuggestedItems(GetSuggestedItemsRequest request);

        #endregion

        #region AddOrUpdateSuggestedItemsByCriteria

        ///<summary>
        /// Adds or Updates suggested items given item.  
        ///</summary>                
        [OperationContract]
        AddOrUpdateSuggestedItemsByCriteriaResponse AddOrUpdateSuggestedItemsByCriteria(AddOrUpdateSuggestedItemsByCriteriaRequest request);

        #endregion

        #region DeleteSuggestedItemsByCriteria

        ///<summary>
        /// Delete suggested items from the item.  
        ///</summary>       
        [OperationContract]
        DeleteSuggestedItemsByCriteriaResponse DeleteSuggestedItemsByCriteria(DeleteSuggestedItemsByCriteriaRequest request);

        #endregion

        #region GetSuggestedItemsByCriteria

        ///<summary>
        /// Returns suggested items of a given item.  
        ///</summary>       
        [OperationContract]
        GetSuggestedItemsByCriteriaResponse GetSuggestedItemsByCriteria(GetSuggestedItemsByCriteriaRequest request);

        #endregion

        #region GetGroupings

        /// <summary>
        /// Returns the groupings of a given item
        /// </summary>       
        [OperationContract]
        GetGroupingsResponse GetGroupings(GetGroupingsRequest request);

        #endregion

        #region SetItemsActive

        /// <summary>
        /// Request/response operation, grouped with AreItemsActive by name.
        /// </summary>
        [OperationContract]
        SetItemsActiveResponse SetItemsActive(SetItemsActiveRequest request);

        #endregion
        /// <summary>
        /// Takes and returns nothing. It is still a request-reply call, since IsOneWay is not set,
        /// so a client waits for it to finish and a reply shows the endpoint can be reached.
        /// </summary>
        [OperationContract]
        void TestMethod();
    }
}
