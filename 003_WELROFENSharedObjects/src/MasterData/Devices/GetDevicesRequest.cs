/*
 * Request message with a nullable double customer number, Device, DeviceNumber and DeviceID
 * strings, and a WithDeviceDefaultValues flag that defaults to false.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetDevicesRequest : ServiceRequest
  {
    [DataMember]
    public double? CustomerNumber { get; set; }

    [DataMember]
    public string Device { get; set; }

    [DataMember]
    public string DeviceNumber { get; set; }

    [DataMember]
    public string DeviceID { get; set; }

    [DataMember]
    public bool WithDeviceDefaultValues { get; set; }
  }
}
