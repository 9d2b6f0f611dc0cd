/*
 * WCF service contract for sales prices, extending IBaseService. It maintains special prices and
 * multi-level conditions, including Excel export and import. It manages CDG entries derived from
 * IDG and from item main groups, copies offer prices into customer conditions, and returns
 * customer item prices. Each operation takes one request message and returns one response message.
 */
namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/PriceManagement/SalesPrices.svc")]
    public interface ISalesPrices : IBaseService
    {
        [OperationContract]
        GetSpecialPricesForMaintenanceResponse GetSpecialPricesForMaintenance(GetSpecialPricesForMaintenanceRequest request);

        [OperationContract]
        UpdateSpecialPricesForMaintenanceResponse UpdateSpecialPricesForMaintenance(UpdateSpecialPricesForMaintenanceRequest request);

        /// <summary>
        /// DeleteMultilevelCondition and DeleteMultiCondition are separate operations with separate
        /// message types. RenameMultiCondition follows them and works on multi conditions.
        /// </summary>
        [OperationContract]
        DeleteMultiLevelConditionResponse DeleteMultilevelCondition(DeleteMultiLevelConditionRequest request);

        [OperationContract]
        DeleteMultiConditionResponse DeleteMultiCondition(DeleteMultiConditionRequest request);

        [OperationContract]
        RenameMultiConditionResponse RenameMultiCondition(RenameMultiConditionRequest request);

        /// <summary>
        /// CDG entries keyed by IDG have their own add-or-update, get and delete operations.
        /// </summary>
        [OperationContract]
        AddOrUpdateCDGFromIDGResponse AddOrUpdateCDGFromIDG(AddOrUpdateCDGFromIDGRequest request);

        [OperationContract]
        GetCDGFromIDGResponse GetCDGFromIDG(GetCDGFromIDGRequest request);

        [OperationContract]
        DeleteCDGFromIDGResponse DeleteCDGFromIDG(DeleteCDGFromIDGRequest request);


        /// <summary>
        /// CDG entries keyed by item main group have a parallel get, add-or-update and delete set.
        /// Its message types are separate from those of the IDG set above.
        /// </summary>
        [OperationContract]
        GetCDGFromItemMainGroupResponse GetCDGFromItemMainGroup(GetCDGFromItemMainGroupRequest request);


        [OperationContract]
        AddOrUpdateCDGFromItemMainGroupResponse AddOrUpdateCDGFromItemMainGroup(AddOrUpdateCDGFromItemMainGroupRequest request);

        [OperationContract]
        DeleteCDGFromItemMainGroupResponse DeleteCDGFromItemMainGroup(DeleteCDGFromItemMainGroupRequest request);
        
        /// <summary>
        /// This operation takes offer prices and writes them into customer conditions in one call.
        /// </summary>
        [OperationContract]
        CopyOfferPricesIntoCustomerConditionsResponse CopyOfferPricesIntoCustomerConditions(
            CopyOfferPricesIntoCustomerConditionsRequest request);

        /// <summary>
        /// AddOrUpdateSpecialPrices is separate from UpdateSpecialPricesForMaintenance above and
        /// uses different message types.
        /// </summary>
        [OperationContract]
        AddOrUpdateSpecialPricesResponse AddOrUpdateSpecialPrices(AddOrUpdateSpecialPricesRequest request);
        
        /// <summary>
        /// This read and write pair handles multi-level conditions as Excel. WCF uses each method
        /// name as the operation name, so clients must call AddOrUpdateMultiLevenConditionsExcel
        /// spelled exactly as declared.
        /// </summary>
        [OperationContract]
        GetMultiLevelConditionsExcelResponse GetMultiLevelConditionsExcel(GetMultiLevelConditionsExcelRequest request);

        [OperationContract]
        AddOrUpdateMultiLevelConditionsExcelResponse AddOrUpdateMultiLevenConditionsExcel(AddOrUpdateMultiLevelConditionsExcelRequest request);
        
        [OperationContract]
        GetCustItemPriceResponse GetCustItemPrice(GetCustItemPriceRequest request);

        /// <summary>
        /// GetMultiLevelConditions and ImportMultiLevelConditions work on multi-level conditions
        /// without Excel. They sit alongside the Excel pair above, each with its own request and
        /// response types.
        /// </summary>
        [OperationContract]
        GetMultiLevelConditionsResponse GetMultiLevelConditions(
            GetMultiLevelConditionsRequest request);

        [OperationContract]
        ImportMultiLevelConditionsResponse ImportMultiLevelConditions(
            ImportMultiLevelConditionsRequest request);
    }
}
