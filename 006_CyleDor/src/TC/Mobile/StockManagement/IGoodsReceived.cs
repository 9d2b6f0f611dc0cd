using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived;
using CyleDor.LCAppGlobals;
using System.Web.Http;
using WELROFEN.SharedObjects.Interfaces;
using WELROFEN.SharedObjects.Enums;
using WELROFEN.LCFunctions;
using WELROFEN.LCFunctions.Enums;
using WELROFEN.LCFunctions.Exceptions;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.Globals.Interfaces;
using WELROFEN.Globals.Enums;
using WELROFEN.SharedObjects;
using WELROFEN.SharedObjects.DelegateEvents;
using WELROFEN.SmartMethods;
using WELROFEN.SmartMethods.Interfaces;
using WELROFEN.SmartMethods.Models;
using WELROFEN.SmartMethods.Models.NetStandard;
using WELROFEN.SmartMethods.Enums;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports;
using WELROFEN.PdfFunctions;

namespace CyleDor.TC.Mobile.StockManagement
{
    /// <summary>
    /// Goods-received lookups. The routes equal the method names, and responses are serialized as
    /// JSON.
    /// </summary>
    [ServiceContract]
    public interface IGoodsReceived
    {
        /// <summary>
        /// Lookup by goods-received note and lookup by purchase order are separate endpoints with
        /// separate request types.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetGoodsReceivedNote", ResponseFormat = WebMessageFormat.Json )]
        GetGoodsReceivedNoteResponse GetGoodsReceivedNote( GetGoodsReceivedNoteRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetGoodsReceivedPurchaseOrder", ResponseFormat = WebMessageFormat.Json )]
        GetGoodsReceivedPurchaseOrderResponse GetGoodsReceivedPurchaseOrder( GetGoodsReceivedPurchaseOrderRequest request );
    }
}
