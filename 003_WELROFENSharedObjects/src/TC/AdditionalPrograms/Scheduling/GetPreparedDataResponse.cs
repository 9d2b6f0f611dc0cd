/*
 * Reply returning the prepared data as a single Information string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Enumerations;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Scheduling
{
  [DataContract]
  public class GetPreparedDataResponse : ServiceResponse
  {
    [DataMember]
    public string Information { get; set; }
  }
}
