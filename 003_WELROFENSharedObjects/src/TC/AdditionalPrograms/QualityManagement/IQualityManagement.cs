/*
 * Declares the quality-management service contract, covering profiling values and inspection
 * orders with their positions, values, copies, searches and creation from serial numbers. Each
 * operation takes one request object and returns one response object. Several operations share
 * message types, so changing a shared request or response class changes every operation that uses
 * it.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    using System.ServiceModel;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// By default WCF takes each operation's name from its method name, so renaming a method here
    /// changes the contract that existing clients call.
    /// </summary>
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/QualityManagement/QualityManagement.svc")]
    public interface IQualityManagement : IBaseService
    {
        /// <summary>
        /// GetProfiling, SaveProfkritValues, Delete and CheckCriterionValueExists all use
        /// QMGetProfilingRequest and QMGetProfilingResponse, so a field added to either type
        /// appears in all four operations.
        /// </summary>
        [OperationContract]
        QMGetProfilingResponse GetProfiling(QMGetProfilingRequest request);

        [OperationContract]
        QMGetProfilingResponse SaveProfkritValues(QMGetProfilingRequest request);

        [OperationContract]
        QMGetProfilingResponse Delete(QMGetProfilingRequest request);

        [OperationContract]
        CreateInspectionOrderResponse CreateInspectionOrder(CreateInspectionOrderRequest request);

        [OperationContract]
        UpdateInspectionOrderResponse UpdateInspectionOrder(UpdateInspectionOrderRequest request);

        [OperationContract]
        SetPositionStatusResponse SetPositionStatus(SetPositionStatusRequest request);

        [OperationContract]
        FillInspectionOrderResponse FillInspectionOrder(FillInspectionOrderRequest request);

        /// <summary>
        /// Get and GetMany share GetInspectionOrderRequest and GetInspectionOrderResponse, so the
        /// caller chooses between them only by the operation it invokes.
        /// </summary>
        [OperationContract]
        GetInspectionOrderResponse Get(GetInspectionOrderRequest request);

        [OperationContract]
        GetInspectionOrderResponse GetMany(GetInspectionOrderRequest request);

        [OperationContract]
        QMGetProfilingResponse CheckCriterionValueExists(QMGetProfilingRequest request);

        [OperationContract]
        CheckInspectionOrderAndItemQmDataExistsResponse CheckInspectionOrderAndItemQmDataExists(CheckInspectionOrderAndItemQmDataExistsRequest request);

        [OperationContract]
        CheckOpenInspectionOrderExistsResponse CheckOpenInspectionOrdersExists(CheckOpenInspectionOrderExistsRequest request);

        [OperationContract]
        GetTestSchemaFromItemNumberResponse GetTestSchemaFromItemNumber(GetTestSchemaFromItemNumberRequest request);

        [OperationContract]
        UpdateInspectionValuesResponse UpdateInspectionValues(UpdateInspectionValuesRequest request);

        [OperationContract]
        GetInspectionValuesResponse GetInspectionValues(GetInspectionValuesRequest request);

        [OperationContract]
        CopyInspectionOrderResponse CopyInspectionOrder(CopyInspectionOrderRequest request);

        /// <summary>
        /// SearchInspectionOrders uses the GetSearchInspectionOrder message types, whose names
        /// differ from the method name; clients bind to the method name.
        /// </summary>
        [OperationContract]
        GetSearchInspectionOrderResponse SearchInspectionOrders(GetSearchInspectionOrderRequest request);

        [OperationContract]
        GetAvailableSerialNumbersResponse GetAvailableSerialNumbers(GetAvailableSerialNumbersRequest request);

        [OperationContract]
        GetCreateInspectionOrderDataResponse GetCreateInspectionOrderData(GetCreateInspectionOrderDataRequest request);

        [OperationContract]
        CreateInspectionOrderFromSerialNumbersResponse CreateInspectionOrderFromSerialNumbers(CreateInspectionOrderFromSerialNumbersRequest request);
    }
}
