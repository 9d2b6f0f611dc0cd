/*
 * Appointment search over a FromDate to ToDate span; OUNumber, Type and ReferenceNumber are
 * nullable and Keyword is a string, so each of these filters may be left unset.
 */
using System;
using WELROFEN.Globals.Enumerations.Scheduling;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class SearchAppointmentsRequest : ServiceRequest
  {
    #region Properties

    [DataMember]
    public long? OUNumber { get; set; }

    [DataMember]
    public DateTime FromDate { get; set; }

    [DataMember]
    public DateTime ToDate { get; set; }

    [DataMember]
    public string Keyword { get; set; }

    [DataMember]
    public AppointmentType? Type { get; set; }

    [DataMember]
    public long? ReferenceNumber { get; set; }

    #endregion
  }
}
