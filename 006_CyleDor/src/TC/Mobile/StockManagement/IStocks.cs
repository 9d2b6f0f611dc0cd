using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks;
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
    /// Stock summary printing, as a single POST operation with a JSON response.
    /// </summary>
    [ServiceContract]
    public interface IStocks
    {
        /// <summary>
        /// Here the route is "PrintStockSummaryRequest", not the method name. Clients must post to
        /// that exact template string.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "PrintStockSummaryRequest", ResponseFormat = WebMessageFormat.Json )]
        PrintStockSummaryResponse PrintStockSummary( PrintStockSummaryRequest request );
    }
}
