/*
 * Adds no data members of its own beyond its ServiceResponse base.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.MasterData.Customers
{
  [DataContract]
  public class SaveCustomerSpecificQuantityUnitsResponse : ServiceResponse
  {
  }
}
