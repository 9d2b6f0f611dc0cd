/*
 * Declares the WCF contract for mobile stock-location operations: three existence or property
 * queries, a pallet location lookup and a label print request, all exposed as JSON-returning POST
 * routes.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations;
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
    public interface IStockLocations
    {
        /// <summary>
        /// ExistsStock and ExistsStockLocation are distinct routes with distinct request types, so
        /// a stock check and a location check cannot share one call.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExistsStock", ResponseFormat = WebMessageFormat.Json )]
        ExistsStockResponse ExistsStock( ExistsStockRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExistsStockLocation", ResponseFormat = WebMessageFormat.Json )]
        ExistsStockLocationResponse ExistsStockLocation( ExistsStockLocationRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetStockLocationProperties", ResponseFormat = WebMessageFormat.Json )]
        GetStockLocationPropertiesResponse GetStockLocationProperties( GetStockLocationPropertiesRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetPalletStockLocation", ResponseFormat = WebMessageFormat.Json )]
        GetPalletStockLocationResponse GetPalletStockLocation( GetPalletStockLocationRequest request );

        /// <summary>
        /// PrintStockLocationLabel also returns a JSON response object, so the outcome of the print
        /// is reported through that response type rather than as a raw document stream.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "PrintStockLocationLabel", ResponseFormat = WebMessageFormat.Json )]
        PrintStockLocationLabelResponse PrintStockLocationLabel( PrintStockLocationLabelRequest request );
    }
}
