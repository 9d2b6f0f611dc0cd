/*
 * Response returning Devices as a List of strings; the list is null unless assigned.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetAllDevicesResponse : ServiceResponse
  {
    [DataMember]
    public List<string> Devices { get; set; }
  }
}
