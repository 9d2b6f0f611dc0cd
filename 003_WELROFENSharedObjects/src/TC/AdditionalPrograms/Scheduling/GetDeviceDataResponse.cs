/*
 * Reply holding one DeviceData object as its only own serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;
using WELROFEN.SharedObjects.Scheduling;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetDeviceDataResponse : ServiceResponse
  {
    [DataMember]
    public DeviceData DeviceData { get; set; }
  }
}
