/*
 * Device data request whose only input is a LicensePlate string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetDeviceDataRequest : ServiceRequest
  {
    [DataMember]
    public string LicensePlate { get; set; }
  }
}
