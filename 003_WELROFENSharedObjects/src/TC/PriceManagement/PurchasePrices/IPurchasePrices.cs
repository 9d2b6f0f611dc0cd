/*
 * WCF service contract for purchase prices, extending IBaseService. It covers supplier,
 * customer-specific and company purchase prices, and the maintenance of special prices and
 * multi-level conditions with their organisations. It also covers FIFO stock valuation with its
 * protocol and price calculation, and special contract conditions. Purchase surcharges come in two
 * sets of operations, general ones and ones tied to a document. Every operation except TestMethod
 * takes one request message and returns one response message.
 */
namespace WELROFEN.SharedObjects.TC.PriceManagement.PurchasePrices
{
    #region Using

    using System.ServiceModel;

    using WELROFEN.Globals.Web;
    using WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices;

    #endregion

    [ServiceContract]
    [ServiceUrl("TC/PriceManagement/PurchasePrices.svc")]
    public interface IPurchasePrices : IBaseService
    {
        [OperationContract]
        void TestMethod(); 

        [OperationContract]
        GetSupplierItemPriceResponse GetSupplierItemPrice(GetSupplierItemPriceRequest request);

        [OperationContract]
        GetCustomerSpecificPurchasePriceResponse GetCustomerSpecificPurchasePrice(
            GetCustomerSpecificPurchasePriceRequest request);
        
        /// <summary>
        /// WCF takes the operation name from the method name, so this operation is called
        /// GetSpecialPricesForMaintenance, the same name as in ISalesPrices, even though its
        /// message types carry the SpecialPurchasePrices names.
        /// </summary>
        [OperationContract]
        GetSpecialPurchasePricesForMaintenanceResponse GetSpecialPricesForMaintenance(GetSpecialPurchasePricesForMaintenanceRequest request);

        [OperationContract]
        UpdateSpecialPricesForMaintenanceResponse UpdateSpecialPricesForMaintenance(UpdateSpecialPricesForMaintenanceRequest request);
        
        /// <summary>
        /// Deleting and renaming conditions are separate operations, so a client that needs both
        /// must make two calls.
        /// </summary>
        [OperationContract]
        DeleteMultiLevelConditionResponse DeleteMultilevelCondition(DeleteMultiLevelConditionRequest request);

        [OperationContract]
        RenameMultiConditionResponse RenameMultiCondition(RenameMultiConditionRequest request);

        /// <summary>
        /// This read and add-or-update pair manages the organisations linked to a condition. There
        /// is no delete operation for them in this contract.
        /// </summary>
        [OperationContract]
        GetOrganisationsForConditionResponse GetOrganisationsForCondition(GetOrganisationsForConditionRequest request);

        [OperationContract]
        AddOrUpdateOrganisationsForConditionResponse AddOrUpdateOrganisationsForCondition(
            AddOrUpdateOrganisationsForConditionRequest request);

        [OperationContract]
        GetCompanyPurchasePriceResponse GetCompanyPurchasePrice(
            GetCompanyPurchasePriceRequest request);

        /// <summary>
        /// There are three FIFO-related operations: StockValuationByFifo runs the valuation,
        /// GetStockValuationProtocol reads its protocol, and CalculateFifoPrice computes a FIFO
        /// price, each through its own message types.
        /// </summary>
        [OperationContract]
        StockValuationByFifoResponse StockValuationByFifo(StockValuationByFifoRequest request);

        [OperationContract]
        GetStockValuationProtocolResponse GetStockValuationProtocol(GetStockValuationProtocolRequest request);

        [OperationContract]
        CalculateFifoPriceResponse CalculateFifoPrice(CalculateFifoPriceRequest request);

        [OperationContract]
        GetSpecialContractConditionsResponse GetSpecialContractConditions(
            GetSpecialContractConditionsRequest request);

        /// <summary>
        /// General purchase surcharges have their own get, add-or-update and delete operations.
        /// They are separate from the document surcharge operations below, which use different
        /// message types.
        /// </summary>
        [OperationContract]
        GetPurchaseSurchargesResponse GetPurchaseSurcharges(GetPurchaseSurchargesRequest request);

        [OperationContract]
        AddOrUpdatePurchaseSurchargesResponse AddOrUpdatePurchaseSurcharges(
            AddOrUpdatePurchaseSurchargesRequest request);

        [OperationContract]
        DeletePurchaseSurchargesResponse DeletePurchaseSurcharges(DeletePurchaseSurchargesRequest request);

        /// <summary>
        /// Surcharges tied to a document follow the same get, add-or-update and delete pattern as
        /// the general ones. They use their own message types.
        /// </summary>
        [OperationContract]
        GetDocumentPurchaseSurchargesResponse GetDocumentPurchaseSurcharges(
            GetDocumentPurchaseSurchargesRequest request);

        [OperationContract]
        AddOrUpdateDocumentPurchaseSurchargesResponse AddOrUpdateDocumentPurchaseSurcharges(
            AddOrUpdateDocumentPurchaseSurchargesRequest request);

        [OperationContract]
        DeleteDocumentPurchaseSurchargesResponse DeleteDocumentPurchaseSurcharges(
            DeleteDocumentPurchaseSurchargesRequest request);

        /// <summary>
        /// AddDocumentPurchaseSurcharges is a distinct operation from
        /// AddOrUpdateDocumentPurchaseSurcharges above, with its own request and response types, so
        /// callers must choose between the two explicitly.
        /// </summary>
        [OperationContract]
        AddDocumentPurchaseSurchargesResponse AddDocumentPurchaseSurcharges(
            AddDocumentPurchaseSurchargesRequest request);
    }
}
