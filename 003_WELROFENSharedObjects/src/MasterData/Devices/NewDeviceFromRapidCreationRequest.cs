/*
 * Request message describing one device to create: a nullable double customer number and AnspInx,
 * plus Device, DeviceNumber, DeviceType and DeviceModel strings.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Devices
{
  [DataContract]
  public class NewDeviceFromRapidCreationRequest : ServiceRequest
  {
    [DataMember]
    public double? CustomerNumber { get; set; }

    [DataMember]
    public double? AnspInx { get; set; }

    [DataMember]
    public string Device { get; set; }

    [DataMember]
    public string DeviceNumber { get; set; }

    [DataMember]
    public string DeviceType { get; set; }

    [DataMember]
    public string DeviceModel { get; set; }
  }
}
