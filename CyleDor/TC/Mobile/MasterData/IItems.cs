/*
 * Defines the item master-data web service contract with eight POST operations: search,
 * single-item data, number validity and end-product checks, packaging units, and barcode listing,
 * adding and deleting. Each UriTemplate is a fixed segment with no placeholders, so every input
 * travels in the posted request object and every result is serialized as JSON. Unlike the basket
 * and order contracts, this one does not extend IBaseService.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace CyleDor.TC.Mobile.MasterData
{
    [ServiceContract]
    public interface IItems
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "SearchItems")]
        SearchItemsResponse SearchItems(SearchItemsRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetItemData")]
        GetItemDataResponse GetItemData(GetItemDataRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsItemNumberValid")]
        GetIsItemNumberValidResponse GetIsItemNumberValid(GetIsItemNumberValidRequest request);

        /// <summary>
        /// The print contract imports this namespace and declares an operation with these same
        /// request and response types, so a change to them alters the payload of both endpoints.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetPackagingUnits")]
        GetPackagingUnitsResponse GetPackagingUnits(GetPackagingUnitsRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetIsEndProduct")]
        GetIsEndProductResponse GetIsEndProduct(GetIsEndProductRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetItemBarcodes")]
        GetItemBarcodesResponse GetItemBarcodes(GetItemBarcodesRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "AddItemBarcode")]
        AddItemBarcodeResponse AddItemBarcode(AddItemBarcodeRequest request);

        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "DeleteItemBarcode")]
        DeleteItemBarcodeResponse DeleteItemBarcode(DeleteItemBarcodeRequest request);
    }
}
