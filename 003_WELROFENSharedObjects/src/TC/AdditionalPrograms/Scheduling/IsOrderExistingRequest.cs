/*
 * Existence check for an order, given by a long CustomerNumber together with a LicensePlateNumber
 * string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class IsOrderExistingRequest : ServiceRequest
  {
    [DataMember]
    public long CustomerNumber { get; set; }

    [DataMember]
    public string LicensePlateNumber { get; set; }
  }
}
