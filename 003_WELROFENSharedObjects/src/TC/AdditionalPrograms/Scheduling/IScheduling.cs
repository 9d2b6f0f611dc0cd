/*
 * Declares the scheduling service contract for appointments, appointment orders, meeting points
 * and supporting lookups such as settings, device data, order data and prepared data. Each
 * operation exchanges one request object for one response object, and the contract inherits from
 * IBaseService.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
    using System.ServiceModel;

    using WELROFEN.Globals;
    using WELROFEN.Globals.Web;

#pragma warning disable 612, 618
    [ServiceContract]
    [ServiceUrl("TC/AdditionalPrograms/Scheduling/Scheduling.svc")]
    public interface IScheduling : IBaseService
    {
        [OperationContract]
        GetAppointmentResponse GetAppointment(GetAppointmentRequest request);

        [OperationContract]
        GetAppointmentsByNumberResponse GetAppointmentsByNumber(GetAppointmentsByNumberRequest request);

        /// <summary>
        /// The ByOU variant is a separate operation with its own message types, not an option on
        /// GetAppointmentRangeData, so changing one leaves the other unchanged.
        /// </summary>
        [OperationContract]
        GetAppointmentRangeDataByOUResponse GetAppointmentRangeDataByOU(GetAppointmentRangeDataByOURequest request);

        [OperationContract]
        GetAppointmentRangeDataResponse GetAppointmentRangeData(GetAppointmentRangeDataRequest request);

        [OperationContract]
        UpdateAppointmentResponse UpdateAppointment(UpdateAppointmentRequest request);

        /// <summary>
        /// UpdateAppointmentDORTADOR has request and response types separate from
        /// UpdateAppointment's, so the two can change independently.
        /// </summary>
        [OperationContract]
        UpdateAppointmentDORTADORResponse UpdateAppointmentDORTADOR(UpdateAppointmentDORTADORRequest request);

        [OperationContract]
        UpdateAppointmentOrderResponse UpdateAppointmentOrder(UpdateAppointmentOrderRequest request);

        [OperationContract]
        AddAppointmentResponse AddAppointment(AddAppointmentRequest request);

        [OperationContract]
        AddAppointmentOrderResponse AddAppointmentOrder(AddAppointmentOrderRequest request);

        [OperationContract]
        DeleteAppointmentResponse DeleteAppointment(DeleteAppointmentRequest request);

        /// <summary>
        /// DeleteAppointmentByIndizes is separate from DeleteAppointment and has its own message
        /// types.
        /// </summary>
        [OperationContract]
        DeleteAppointmentByIndizesResponse DeleteAppointmentByIndizes(DeleteAppointmentByIndizesRequest request);

        [OperationContract]
        LinkAppointmentToTaskResponse LinkAppointmentToTask(LinkAppointmentToTaskRequest request);

        [OperationContract]
        IsOrderExistingResponse IsOrderExisting(IsOrderExistingRequest request);

        [OperationContract]
        IsAppointmentAvailableResponse IsAppointmentAvailable(IsAppointmentAvailableRequest request);

        [OperationContract]
        GetAppointmentAvailabilityResponse GetAppointmentAvailability(GetAppointmentAvailabilityRequest request);

        [OperationContract]
        SearchAppointmentsResponse SearchAppointments(SearchAppointmentsRequest request);

        /// <summary>
        /// SelectAppointment uses the plural SelectAppointmentsRequest and
        /// SelectAppointmentsResponse; the operation name comes from the method name, not from
        /// these type names.
        /// </summary>
        [OperationContract]
        SelectAppointmentsResponse SelectAppointment(SelectAppointmentsRequest request);

        /// <summary>
        /// Meeting points have three read operations: GetMeetingpoints, GetMeetingpoint and
        /// GetMeetingpointsInOU, each with its own message types.
        /// </summary>
        [OperationContract]
        GetMeetingpointsResponse GetMeetingpoints(GetMeetingpointsRequest request);

        [OperationContract]
        GetMeetingpointResponse GetMeetingpoint(GetMeetingpointRequest request);

        [OperationContract]
        GetMeetingpointsInOUResponse GetMeetingpointsInOU(GetMeetingpointsInOURequest request);

        [OperationContract]
        GetPreparedDataResponse GetPreparedData(GetPreparedDataRequest request);

        [OperationContract]
        GetOrderDataResponse GetOrderData(GetOrderDataRequest request);

        [OperationContract]
        GetSettingsResponse GetSettings(GetSettingsRequest request);

        [OperationContract]
        GetDeviceDataResponse GetDeviceData(GetDeviceDataRequest request);
    }
#pragma warning restore 612, 618
}
