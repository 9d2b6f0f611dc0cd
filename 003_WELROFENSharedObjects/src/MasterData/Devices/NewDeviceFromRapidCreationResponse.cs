/*
 * Adds no data members of its own beyond its ServiceResponse base.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Devices
{
  [DataContract]
  public class NewDeviceFromRapidCreationResponse : ServiceResponse
  {
  }
}
