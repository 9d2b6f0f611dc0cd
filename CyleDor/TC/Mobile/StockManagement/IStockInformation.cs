/*
 * Declares the WCF contract for mobile stock information lookups. It exposes four operations as
 * HTTP POST routes named after the operations, each taking a single request object and returning a
 * JSON-serialized response.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation;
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
    public interface IStockInformation
    {
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetSupplierSerialNumber", ResponseFormat = WebMessageFormat.Json )]
        GetSupplierSerialNumberResponse GetSupplierSerialNumber( GetSupplierSerialNumberRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetLotInformation", ResponseFormat = WebMessageFormat.Json )]
        GetLotInformationResponse GetLotInformation( GetLotInformationRequest request );

        /// <summary>
        /// GetSuggestedItemStorageStockLocation and CheckStorageStockLocation sit side by side but
        /// are unrelated at the contract level. No session or call order links a suggestion to a
        /// later check.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetSuggestedItemStorageStockLocation", ResponseFormat = WebMessageFormat.Json )]
        GetSuggestedItemStorageStockLocationResponse GetSuggestedItemStorageStockLocation( GetSuggestedItemStorageStockLocationRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "CheckStorageStockLocation", ResponseFormat = WebMessageFormat.Json )]
        CheckStorageStockLocationResponse CheckStorageStockLocation( CheckStorageStockLocationRequest request );
    }
}
