/*
 * Request with no data members of its own beyond ServiceRequest.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class GetEdgeConditionsRequest : ServiceRequest
  {
  }
}
