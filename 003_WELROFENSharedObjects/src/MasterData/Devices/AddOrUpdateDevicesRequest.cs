/*
 * Request message sending devices as one byte array, based on AutomatedTaskServiceRequest rather
 * than ServiceRequest.
 */
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Devices
{
  [DataContract]
  public class AddOrUpdateDevicesRequest : AutomatedTaskServiceRequest
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
