/*
 * Adds no members, so only the fields inherited from ServiceResponse come back.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.Availability
{
    public class RecalcStockLevelResponse : ServiceResponse
    {
    }
}
