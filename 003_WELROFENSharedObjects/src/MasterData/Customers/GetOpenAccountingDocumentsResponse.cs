/*
 * Response returning open accounting documents as a byte array, with the customer's name and a
 * nullable double accounting number.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetOpenAccountingDocumentsResponse : ServiceResponse
  {
    [DataMember]
    public byte[] CompressedDataSet { get; set; }

    [DataMember]
    public string CustomerName { get; set; }

    [DataMember]
    public double? AccountingNumber { get; set; }
  }
}
