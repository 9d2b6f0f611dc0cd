/*
 * Reply to running the analysis; it carries no result rows.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class ExecuteABCXYZAnalysisResponse : ServiceResponse
    {
    }
}
