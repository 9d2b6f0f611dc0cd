using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
  // DeletePrintersForShipmentTypeResponse
  public class DeletePrintersForShipmentTypeResponse : ServiceResponse
  {

  }
}
