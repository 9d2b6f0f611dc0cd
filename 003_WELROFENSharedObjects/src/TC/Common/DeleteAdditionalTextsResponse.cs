using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // DeleteAdditionalTextsResponse
  [DataContract]
  public class DeleteAdditionalTextsResponse : ServiceResponse
  {
  }
}
