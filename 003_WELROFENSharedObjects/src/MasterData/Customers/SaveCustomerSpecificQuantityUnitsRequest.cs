/*
 * Request message saving customer-specific quantity units for a nullable CustomerNo, passed as one
 * byte array.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class SaveCustomerSpecificQuantityUnitsRequest : ServiceRequest
  {
    [DataMember]
    public long? CustomerNo { get; set; }

    [DataMember]
    public byte[] CompressedDataSet { get; set; }
  }
}
