/*
 * Settings request for one long OuNumber with an optional date; Date is nullable, so it may be
 * left unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetSettingsRequest : ServiceRequest
  {
    [DataMember]
    public long OuNumber { get; set; }

    [DataMember]
    public DateTime? Date { get; set; }
  }
}
