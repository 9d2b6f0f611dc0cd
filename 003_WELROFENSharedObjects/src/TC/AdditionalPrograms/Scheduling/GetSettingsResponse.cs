/*
 * Reply holding one DORTADORSettings object as its only own serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetSettingsResponse : ServiceResponse
  {
    [DataMember]
    public DORTADORSettings Settings { get; set; }
  }
}
