/*
 * Declares the print web service contract: label printing plus a packaging-units lookup, both over
 * POST with JSON responses.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;
using TC.Mobile.ConnectionModels.Models.Areas.Print.Print;

namespace CyleDor.TC.Mobile.Print
{
    [ServiceContract]
    public interface IPrint
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "PrintItemLabels")]
        PrintItemLabelsResponse PrintItemLabels(PrintItemLabelsRequest request);

        /// <summary>
        /// Its request and response types are imported from the item master-data namespace, the
        /// same ones IItems uses for its packaging-units operation.
        /// </summary>
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json, Method = "POST", UriTemplate = "GetPackingUnits")]
        GetPackagingUnitsResponse GetPackagingUnits(GetPackagingUnitsRequest request);
    }
}
