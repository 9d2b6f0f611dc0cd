/*
 * Data contracts for the appointment endpoints. ExecuteConnected copies each request into its
 * same-named function-layer type and copies that type's result back into the response. Requests
 * inherit the token and Connection fields, and responses inherit Success and ErrorMessage.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using LC.LCFunctions;
using LC.LCFunctions.Web.DORTADOR.API;
using System;
using System.Collections.Generic;

namespace CyleDor.DORTADOR.API
{
    public class AddOrUpdateAppointmentRequest : RequestAuthentification
    {
        public Appointment Appointment { get; set; }
        public AdditionalGarletixAppointmentInformation AdditionalGarletixAppointmentInformation { get; set; }
        public bool Delete { get; set; }
    }

    public class AddOrUpdateAppointmentResponse : ResponseInformation
    {
        /// <summary>
        /// Nullable, so a failed call's response, which PrepareResponse creates empty, carries no
        /// index.
        /// </summary>
        public long? AppointmentIndex { get; set; }
    }

    public class GetAppointmentsByDateRequest : RequestAuthentification
    {
        public DateTime Date { get; set; }
        public List<long> MeetingPointIndizes { get; set; }
    }

    public class GetAppointmentsByDateResponse : ResponseInformation
    {
        /// <summary>
        /// Keyed by MeetingPoint objects rather than by the indices sent in the request.
        /// </summary>
        public Dictionary<MeetingPoint, List<Appointment>> Appointments { get; set; }
    }

    /// <summary>
    /// Each item has its own ErrorMessage, separate from the response-level one that
    /// PrepareResponse fills.
    /// </summary>
    public class GetAppointmentDetailItem
    {
        public long AppointmentId { get; set; }
        public Appointment Appointment { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class GetAppointmentDetailsRequest : RequestAuthentification
    {       
        public List<long> AppointmentIDs { get; set; }
    }

    public class GetAppointmentDetailsResponse : ResponseInformation
    {
        public List<GetAppointmentDetailItem> Appointments { get; set; }
    }

    public class GetStorageDetailsByLicensePlateRequest : RequestAuthentification
    {        
        public string LicensePlate { get; set; }        
    }

    public class GetStorageDetailsByLicensePlateResponse : ResponseInformation
    {
        public StorageData StorageData { get; set; }
    }

    public class GetChangedAppointmentsFromDateRequest : RequestAuthentification
    {
        public DateTime LastChangeDate { get; set; }
        public List<long> MeetingPointIndizes { get; set; }
    }

    /// <summary>
    /// Same shape as GetAppointmentsByDateResponse, with appointments grouped per MeetingPoint
    /// object.
    /// </summary>
    public class GetChangedAppointmentsFromDateResponse : ResponseInformation
    {
        public Dictionary<MeetingPoint, List<Appointment>> ChangedAppointments { get; set; }
    }
}
