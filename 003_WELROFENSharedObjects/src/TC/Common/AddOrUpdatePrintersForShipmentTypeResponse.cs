using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdatePrintersForShipmentTypeResponse
  public class AddOrUpdatePrintersForShipmentTypeResponse: ServiceResponse
  {
  }
}
