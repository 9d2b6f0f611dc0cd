/*
 * Request message that sends edge-condition data to the service as one byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class AddOrUpdateEdgeConditionsRequest : ServiceRequest
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
