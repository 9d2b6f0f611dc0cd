using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // DeleteStocksForShipmentTypeResponse
  public class DeleteStocksForShipmentTypeResponse : ServiceResponse
  {
  }
}
