/*
 * Adds no data members beyond its AutomatedTaskServiceResponse base class.
 */
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Devices
{
  [DataContract]
  public class AddOrUpdateDevicesResponse : AutomatedTaskServiceResponse
  {
  }
}
