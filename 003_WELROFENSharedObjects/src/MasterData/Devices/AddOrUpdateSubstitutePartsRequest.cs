/*
 * Request message sending substitute parts as one byte array, based on
 * AutomatedTaskServiceRequest.
 */
using WELROFEN.Globals.WorkFlow;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Devices
{
  [DataContract]
  public class AddOrUpdateSubstitutePartsRequest : AutomatedTaskServiceRequest
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
