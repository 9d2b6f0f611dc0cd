/*
 * Automated-task result of creating invoices for orders; it adds no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateInvoicesForOrderResponse : AutomatedTaskServiceResponse
    {
    }
}
