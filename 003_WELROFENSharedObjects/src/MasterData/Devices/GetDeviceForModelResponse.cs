/*
 * Response returning a single Device string for the requested model.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class GetDeviceForModelResponse : ServiceResponse
  {
    [DataMember]
    public string Device { get; set; }
  }
}
