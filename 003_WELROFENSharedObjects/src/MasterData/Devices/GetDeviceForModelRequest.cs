/*
 * Request message passing one Model string to look up its device.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class GetDeviceForModelRequest : ServiceRequest
  {
    [DataMember]
    public string Model { get; set; }
  }
}
