/*
 * Lookup of prepared data by a license plate string plus a nullable customer number and device
 * index.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetPreparedDataRequest : ServiceRequest
  {
    [DataMember]
    public string LicensePlateNumber { get; set; }

    [DataMember]
    public long? CustomerNumber { get; set; }

    [DataMember]
    public long? DeviceIndex { get; set; }
  }
}
