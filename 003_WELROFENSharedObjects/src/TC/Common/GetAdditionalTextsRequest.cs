using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // GetAdditionalTextsRequest
  [DataContract]
  public class GetAdditionalTextsRequest : ServiceRequest
  {
  }
}
