/*
 * Request message giving From and To customer numbers and From and To accounting numbers, all
 * nullable longs, plus a WithProcesses flag that defaults to false.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateAmountOfCreditRequest : ServiceRequest
  {
    [DataMember]
    public long? FromCustomerNumber { get; set; }

    [DataMember]
    public long? ToCustomerNumber { get; set; }

    [DataMember]
    public long? FromAccNumber { get; set; }

    [DataMember]
    public long? ToAccNumber { get; set; }

    [DataMember]
    public bool WithProcesses { get; set; }
  }
}
