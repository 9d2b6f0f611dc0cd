/*
 * Response returning the edge conditions as one byte array named CompressedDataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetEdgeConditionsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
