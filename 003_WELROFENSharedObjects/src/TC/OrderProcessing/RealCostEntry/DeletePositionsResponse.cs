/*
 * Reply to deleting positions; it adds no members.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RealCostEntry
{
    public class DeletePositionsResponse : ServiceResponse
    {
    }
}
