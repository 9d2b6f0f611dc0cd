/*
 * Declares the WCF service contract for mobile assembly-order production work. Each operation is
 * exposed as an HTTP POST whose route segment is the operation name, and its reply is serialized
 * as JSON. Every operation takes one request object and returns a matching response object, so the
 * model types carry all inputs and results. No state or call order is declared here. The contract
 * sets no session mode and marks no operation as initiating or terminating, so a client may call
 * operations in any order, and any sequencing is up to the implementing service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using CyleDor;
using TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders;
using WELROFEN.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;
using GrapeCity.ActiveReports.Export.Pdf;
using GrapeCity.ActiveReports;

namespace CyleDor.TC.Mobile.Production
{
    /// <summary>
    /// ServiceContract makes the interface a WCF contract; without it the OperationContract members
    /// would not be exposed. Its name and namespace are left at their defaults, so the name comes
    /// from the interface.
    /// </summary>
    [ServiceContract]
    public interface IAssemblyOrders
    {
        /// <summary>
        /// WebInvoke's default bare body style makes the single request object the whole POST body.
        /// Only the response format is set to JSON here, so the request body format follows the
        /// attribute's default.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetGenericDataList", ResponseFormat = WebMessageFormat.Json )]
        GetGenericDataListResponse GetGenericDataList( GetGenericDataListRequest request );

        /// <summary>
        /// This operation and the serial variant below form a parallel pair that differs only in
        /// route segment and in request and response types.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "AssignLotToWorkStepItemAndDoStockPosting", ResponseFormat = WebMessageFormat.Json )]
        AssignLotToWorkStepItemAndDoStockPostingResponse AssignLotToWorkStepItemAndDoStockPosting( AssignLotToWorkStepItemAndDoStockPostingRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "AssignSerialToWorkStepItemAndDoStockPosting", ResponseFormat = WebMessageFormat.Json )]
        AssignSerialToWorkStepItemAndDoStockPostingResponse AssignSerialToWorkStepItemAndDoStockPosting( AssignSerialToWorkStepItemAndDoStockPostingRequest request );

        /// <summary>
        /// CancelStockPosting has its own route and types; nothing in the contract ties it to an
        /// earlier posting call.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "CancelStockPosting", ResponseFormat = WebMessageFormat.Json )]
        CancelStockPostingResponse CancelStockPosting( CancelStockPostingRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "SearchAssemblyOrders", ResponseFormat = WebMessageFormat.Json )]
        SearchAssemblyOrdersResponse SearchAssemblyOrders( SearchAssemblyOrdersRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetAssemblyOrder", ResponseFormat = WebMessageFormat.Json )]
        GetAssemblyOrderResponse GetAssemblyOrder( GetAssemblyOrderRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetAssemblyOrderProductionLines", ResponseFormat = WebMessageFormat.Json )]
        GetAssemblyOrderProductionLinesResponse GetAssemblyOrderProductionLines( GetAssemblyOrderProductionLinesRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetCurrentWorkStepRecords", ResponseFormat = WebMessageFormat.Json )]
        GetCurrentWorkStepRecordsResponse GetCurrentWorkStepRecords( GetCurrentWorkStepRecordsRequest request );

        /// <summary>
        /// Routes are matched against the UriTemplate text, not the method name. Renaming a method
        /// alone leaves its URL unchanged, but editing a UriTemplate breaks clients that still post
        /// to the old path.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "UpdateAssemblyOrderPositionRecordValue", ResponseFormat = WebMessageFormat.Json )]
        UpdateAssemblyOrderPositionRecordValueResponse UpdateAssemblyOrderPositionRecordValue( UpdateAssemblyOrderPositionRecordValueRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetCurrentWorkStepItems", ResponseFormat = WebMessageFormat.Json )]
        GetCurrentWorkStepItemsResponse GetCurrentWorkStepItems( GetCurrentWorkStepItemsRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetMissingPartsAssemblyOrders", ResponseFormat = WebMessageFormat.Json )]
        GetMissingPartsAssemblyOrdersResponse GetMissingPartsAssemblyOrders( GetMissingPartsAssemblyOrdersRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "AddProduction", ResponseFormat = WebMessageFormat.Json )]
        AddProductionResponse AddProduction( AddProductionRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "AddProductionConsumption", ResponseFormat = WebMessageFormat.Json )]
        AddProductionConsumptionResponse AddProductionConsumption( AddProductionConsumptionRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "RejectItems", ResponseFormat = WebMessageFormat.Json )]
        RejectItemsResponse RejectItems( RejectItemsRequest request );

        /// <summary>
        /// The Start and Stop time-recording operations are independent contract operations; the
        /// contract does not make Start come before Stop.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "StartCostCenterTimeRecording", ResponseFormat = WebMessageFormat.Json )]
        StartCostCenterTimeRecordingResponse StartCostCenterTimeRecording( StartCostCenterTimeRecordingRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "StopCostCenterTimeRecording", ResponseFormat = WebMessageFormat.Json )]
        StopCostCenterTimeRecordingResponse StopCostCenterTimeRecording( StopCostCenterTimeRecordingRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "StockPosting", ResponseFormat = WebMessageFormat.Json )]
        StockPostingResponse StockPosting( StockPostingRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetCurrentWorkStepPosition", ResponseFormat = WebMessageFormat.Json )]
        GetCurrentWorkStepPositionResponse GetCurrentWorkStepPosition( GetCurrentWorkStepPositionRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetNextWorkStepPosition", ResponseFormat = WebMessageFormat.Json )]
        GetNextWorkStepPositionResponse GetNextWorkStepPosition( GetNextWorkStepPositionRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetWorkStepItem", ResponseFormat = WebMessageFormat.Json )]
        GetWorkStepItemResponse GetWorkStepItem( GetWorkStepItemRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetMaterialPositions", ResponseFormat = WebMessageFormat.Json )]
        GetMaterialPositionsResponse GetMaterialPositions( GetMaterialPositionsRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "GetUnconsumptedMaterialPositions", ResponseFormat = WebMessageFormat.Json )]
        GetUnconsumptedMaterialPositionsResponse GetUnconsumptedMaterialPositions( GetUnconsumptedMaterialPositionsRequest request );

        /// <summary>
        /// CompleteWorkStep and CompleteOrder are separate routes with separate types; the contract
        /// itself does not make one a prerequisite of the other.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "CompleteWorkStep", ResponseFormat = WebMessageFormat.Json )]
        CompleteWorkStepResponse CompleteWorkStep( CompleteWorkStepRequest request );

        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "CompleteOrder", ResponseFormat = WebMessageFormat.Json )]
        CompleteOrderResponse CompleteOrder( CompleteOrderRequest request );

        /// <summary>
        /// Like every operation above, a new one needs OperationContract to be exposed and
        /// WebInvoke to get a POST route and JSON reply.
        /// </summary>
        [OperationContract]
        [WebInvoke( Method = "POST", UriTemplate = "SetAssemblyOrderPositionComment", ResponseFormat = WebMessageFormat.Json )]
        SetAssemblyOrderPositionCommentResponse SetAssemblyOrderPositionComment( SetAssemblyOrderPositionCommentRequest request );
    }
}
