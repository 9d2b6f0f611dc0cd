using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // AddOrUpdateStocksForShipmentTypeResponse
  public class AddOrUpdateStocksForShipmentTypeResponse: ServiceResponse
  {
  }
}
