/*
 * Declares the import service contract: price list profiles and their fields, price list and
 * special price imports, item price updates with a protocol, and order imports from several
 * sources. Each operation exchanges one request object for one response object.
 */
namespace WELROFEN.SharedObjects.TC.Import
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    [ServiceContract]
    [ServiceUrl("TC/Import/Import.svc")]
    public interface IImport : IBaseService
    {
        [OperationContract]
        GetPriceListProfileFieldsResponse GetPriceListProfileFields(GetPriceListProfileFieldsRequest request);

        [OperationContract]
        AddOrUpdatePriceListProfileResponse AddOrUpdatePriceListProfile(AddOrUpdatePriceListProfileRequest request);

        [OperationContract]
        DeletePriceListProfileResponse DeletePriceListProfile(DeletePriceListProfileRequest request);

        [OperationContract]
        GetPriceListProfilesResponse GetPriceListProfiles(GetPriceListProfilesRequest request);

        [OperationContract]
        ImportPriceListResponse ImportPriceList(ImportPriceListRequest request);

        [OperationContract]
        UpdateItemPriceResponse UpdateItemPrice(UpdateItemPriceRequest request);

        /// <summary>
        /// ItemPriceProtocol uses the ImportItemPriceListProtocol message types; clients call it by
        /// the method name, not by the type name.
        /// </summary>
        [OperationContract]
        ImportItemPriceListProtocolResponse ItemPriceProtocol(ImportItemPriceListProtocolRequest request);

        /// <summary>
        /// Each import source has its own operations. CalleroImportStatusEnum and
        /// LagerhausImportStatusEnum each have only the single member Importiert.
        /// </summary>
        [OperationContract]
        UpdateCalleroHomeDeliveryOrdersResponse UpdateCalleroHomeDeliveryOrders(UpdateCalleroHomeDeliveryOrdersRequest request);  
    
        /// <summary>
        /// The import operation for this source sits next to the update operation above it, and
        /// each has its own message types.
        /// </summary>
        [OperationContract]
        ImportCalleroHomeDeliveryOrdersResponse ImportCalleroHomeDeliveryOrders(ImportCalleroHomeDeliveryOrdersRequest request);

        /// <summary>
        /// The next source follows the same pattern, with one update operation and one import
        /// operation.
        /// </summary>
        [OperationContract]
        UpdateLagerhausOrdersResponse UpdateLagerhausOrders(UpdateLagerhausOrdersRequest request);

        [OperationContract]
        ImportLagerhausOrdersResponse ImportLagerhausOrders(ImportLagerhausOrdersRequest request);  
        
        /// <summary>
        /// This source has an import operation but no matching update operation, unlike the two
        /// sources above.
        /// </summary>
        [OperationContract]
        ImportDranevanOrdersResponse ImportDranevanOrders(ImportDranevanOrdersRequest request);

        [OperationContract]
        ImportSpecialPricesResponse ImportSpecialPrices(ImportSpecialPricesRequest request);
    }
}
