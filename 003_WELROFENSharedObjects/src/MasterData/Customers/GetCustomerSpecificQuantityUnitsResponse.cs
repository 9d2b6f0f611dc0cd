/*
 * Response returning the customer-specific quantity units as one byte array, CompressedDataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetCustomerSpecificQuantityUnitsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
