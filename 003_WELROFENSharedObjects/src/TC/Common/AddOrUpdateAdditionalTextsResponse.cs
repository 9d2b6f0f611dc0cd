using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdateAdditionalTextsResponse
  [DataContract]
  public class AddOrUpdateAdditionalTextsResponse : ServiceResponse
  {
  }
}
