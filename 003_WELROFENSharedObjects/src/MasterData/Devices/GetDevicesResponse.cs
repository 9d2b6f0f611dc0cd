/*
 * Response returning a DataSet in ds, serialized directly rather than as a byte array, plus a
 * DevicesList of strings.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using System.Collections.Generic;
  using System.Data;
  using System.Runtime.Serialization;

  using WELROFEN.Globals.Web;

  [DataContract]
  public class GetDevicesResponse : ServiceResponse
  {
    [DataMember]
    public DataSet ds { get; set; }

    [DataMember]
    public List<string> DevicesList { get; set; }
  }
}
