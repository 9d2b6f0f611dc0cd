/*
 * Adds no data members of its own beyond its ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.MasterData.Devices
{
  using WELROFEN.Globals.Web;
  using System.Runtime.Serialization;

  [DataContract]
  public class ChangeCustomerNumberOfDeviceResponse : ServiceResponse
  {
  }
}
