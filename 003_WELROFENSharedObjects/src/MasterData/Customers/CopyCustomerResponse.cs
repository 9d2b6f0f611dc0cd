/*
 * Response returning a nullable target customer number and a nullable TargetAccNumber for the copy
 * request.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class CopyCustomerResponse : ServiceResponse
  {
    [DataMember]
    public long? TargetCustomerNumber { get; set; }

    [DataMember]
    public long? TargetAccNumber { get; set; }
  }
}
