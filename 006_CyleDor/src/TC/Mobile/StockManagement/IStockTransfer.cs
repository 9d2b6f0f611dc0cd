using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer;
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
    /// Stock transfer operations. Every one is a POST whose route equals its method name.
    /// </summary>
    [ServiceContract]
    public interface IStockTransfer
    {
        /// <summary>
        /// QuickTransfer, GetQuickTransferItems and FinishQuickTransfer are separate routes. The
        /// contract does not enforce any call order between them.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "QuickTransfer", ResponseFormat = WebMessageFormat.Json )]
        QuickTransferResponse QuickTransfer( QuickTransferRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetQuickTransferItems", ResponseFormat = WebMessageFormat.Json )]
        GetQuickTransferItemsResponse GetQuickTransferItems( GetQuickTransferItemsRequest request );

        /// <summary>
        /// Executing a complete transfer has its own request type, distinct from the quick-transfer
        /// calls.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExecuteCompleteStockTransfer", ResponseFormat = WebMessageFormat.Json )]
        ExecuteCompleteStockTransferResponse ExecuteCompleteStockTransfer( ExecuteCompleteStockTransferRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "FinishQuickTransfer", ResponseFormat = WebMessageFormat.Json )]
        FinishQuickTransferResponse FinishQuickTransfer( FinishQuickTransferRequest request );

        /// <summary>
        /// Deletion is exposed as a POST, not as an HTTP DELETE, in keeping with every other
        /// operation here.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "DeleteStockTransferPositions", ResponseFormat = WebMessageFormat.Json )]
        DeleteStockTransferPositionsResponse DeleteStockTransferPositions( DeleteStockTransferPositionsRequest request );
    }
}
