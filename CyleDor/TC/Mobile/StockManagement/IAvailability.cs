/*
 * Declares the WCF contract for mobile stock availability queries: three operations exposed as
 * JSON-returning HTTP POST routes, each taking one request object and returning its paired
 * response.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability;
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
    public interface IAvailability
    {
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetItemStockQuantities", ResponseFormat = WebMessageFormat.Json )]
        GetItemStockQuantitiesResponse GetItemStockQuantities( GetItemStockQuantitiesRequest request );

        /// <summary>
        /// ExistsSerialNumber and ExistsLotNumber are parallel existence checks with separate
        /// routes and model types, so serial and lot checks go to different paths.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExistsSerialNumber", ResponseFormat = WebMessageFormat.Json )]
        ExistsSerialNumberResponse ExistsSerialNumber( ExistsSerialNumberRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExistsLotNumber", ResponseFormat = WebMessageFormat.Json )]
        ExistsLotNumberResponse ExistsLotNumber( ExistsLotNumberRequest request );
    }
}
