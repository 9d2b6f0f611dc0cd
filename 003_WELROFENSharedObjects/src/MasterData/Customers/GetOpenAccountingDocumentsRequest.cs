/*
 * Request message naming company, customer and accounting numbers as nullable doubles, unlike the
 * long numbers most other requests here use.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetOpenAccountingDocumentsRequest : ServiceRequest
  {
    [DataMember]
    public double? CompanyNo { get; set; }

    [DataMember]
    public double? CustomerNo { get; set; }

    [DataMember]
    public double? AccNo { get; set; }
  }
}
