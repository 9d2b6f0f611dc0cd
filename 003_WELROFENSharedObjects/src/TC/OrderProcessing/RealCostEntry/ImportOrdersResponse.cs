/*
 * Reply to the order import; it adds no members.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class ImportOrdersResponse : ServiceResponse
    {
    }
}
