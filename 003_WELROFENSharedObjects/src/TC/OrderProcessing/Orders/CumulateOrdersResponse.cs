/*
 * Result of cumulating orders; it carries nothing beyond the base service response.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.AdditionalPrograms;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CumulateOrdersResponse : ServiceResponse
    {
    }
}
