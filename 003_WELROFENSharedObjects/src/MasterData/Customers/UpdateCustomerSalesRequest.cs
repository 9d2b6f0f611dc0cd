/*
 * Request message with nullable From and To customer numbers, a WithProcesses flag and a nullable
 * FiscalYear held as an int.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class UpdateCustomerSalesRequest : ServiceRequest
  {
    [DataMember]
    public long? FromCustomerNumber { get; set; }

    [DataMember]
    public long? ToCustomerNumber { get; set; }

    [DataMember]
    public bool WithProcesses { get; set; }

    [DataMember]
    public int? FiscalYear { get; set; }
  }
}
