/*
 * Adds no data members of its own beyond its ServiceResponse base.
 */
namespace WELROFEN.SharedObjects.MasterData.Customers
{
  using System.Runtime.Serialization;
  using WELROFEN.Globals.Web;

  [DataContract]
  public class UpdateSpecialAccountingResponse : ServiceResponse
  {
  }
}
