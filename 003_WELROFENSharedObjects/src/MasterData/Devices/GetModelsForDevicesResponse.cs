/*
 * Response returning Models as a List of strings; the list is null unless assigned.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using System.Collections.Generic;
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetModelsForDevicesResponse : ServiceResponse
  {
    [DataMember]
    public List<string> Models { get; set; }
  }
}
