/*
 * Declares the WCF contract for mobile goods-received lookups, with two JSON-returning POST
 * operations whose route segments match their operation names.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived;
using WELROFEN.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports;

namespace CyleDor.TC.Mobile.StockManagement
{
    [ServiceContract]
    public interface IGoodsReceived
    {
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetGoodsReceivedNote", ResponseFormat = WebMessageFormat.Json )]
        GetGoodsReceivedNoteResponse GetGoodsReceivedNote( GetGoodsReceivedNoteRequest request );

        /// <summary>
        /// The purchase-order lookup is a separate route from the note lookup, with its own request
        /// and response types; the contract does not require calling one before the other.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetGoodsReceivedPurchaseOrder", ResponseFormat = WebMessageFormat.Json )]
        GetGoodsReceivedPurchaseOrderResponse GetGoodsReceivedPurchaseOrder( GetGoodsReceivedPurchaseOrderRequest request );
    }
}
