/*
 * Request message passing one Device string to read the models for it.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class GetModelsForDevicesRequest : ServiceRequest
  {
    [DataMember]
    public string Device { get; set; }
  }
}
