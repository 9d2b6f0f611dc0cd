/*
 * Order data request whose only input is a nullable long OrderNumber.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetOrderDataRequest : ServiceRequest
  {
    [DataMember]
    public long? OrderNumber { get; set; }
  }
}
