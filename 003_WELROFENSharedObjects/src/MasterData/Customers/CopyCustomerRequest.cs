/*
 * Request message with a source customer number plus target customer number, TargetAccNumber and
 * TargetOrgUnit; all four are nullable longs.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class CopyCustomerRequest : ServiceRequest
  {
    [DataMember]
    public long? SourceCustomerNumber { get; set; }

    [DataMember]
    public long? TargetCustomerNumber { get; set; }

    [DataMember]
    public long? TargetAccNumber { get; set; }

    [DataMember]
    public long? TargetOrgUnit { get; set; }
  }
}
