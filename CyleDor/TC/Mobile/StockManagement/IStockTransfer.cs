/*
 * Declares the WCF contract for mobile stock transfers. It exposes five POST operations with JSON
 * replies, covering quick transfers, execution of a complete transfer and deletion of transfer
 * positions.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer;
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
    public interface IStockTransfer
    {
        /// <summary>
        /// QuickTransfer, GetQuickTransferItems and FinishQuickTransfer share a naming scheme, but
        /// the contract sets no session and no initiating or terminating flags. It therefore does
        /// not force QuickTransfer to come first or FinishQuickTransfer to come last.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "QuickTransfer", ResponseFormat = WebMessageFormat.Json )]
        QuickTransferResponse QuickTransfer( QuickTransferRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetQuickTransferItems", ResponseFormat = WebMessageFormat.Json )]
        GetQuickTransferItemsResponse GetQuickTransferItems( GetQuickTransferItemsRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "ExecuteCompleteStockTransfer", ResponseFormat = WebMessageFormat.Json )]
        ExecuteCompleteStockTransferResponse ExecuteCompleteStockTransfer( ExecuteCompleteStockTransferRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "FinishQuickTransfer", ResponseFormat = WebMessageFormat.Json )]
        FinishQuickTransferResponse FinishQuickTransfer( FinishQuickTransferRequest request );

        /// <summary>
        /// DeleteStockTransferPositions has its own route, and which positions it targets is
        /// carried only by its request type.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "DeleteStockTransferPositions", ResponseFormat = WebMessageFormat.Json )]
        DeleteStockTransferPositionsResponse DeleteStockTransferPositions( DeleteStockTransferPositionsRequest request );
    }
}
