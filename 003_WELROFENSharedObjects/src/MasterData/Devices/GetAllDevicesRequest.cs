/*
 * Request with no data members of its own beyond ServiceRequest.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class GetAllDevicesRequest : ServiceRequest
  {
  }
}
