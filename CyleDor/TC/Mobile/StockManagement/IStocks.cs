/*
 * Declares the WCF contract with a single JSON-returning POST operation for printing a stock
 * summary.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks;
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
    public interface IStocks
    {
        /// <summary>
        /// The route segment is PrintStockSummaryRequest, not the operation name, so clients must
        /// post to that path.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "PrintStockSummaryRequest", ResponseFormat = WebMessageFormat.Json )]
        PrintStockSummaryResponse PrintStockSummary( PrintStockSummaryRequest request );
    }
}
