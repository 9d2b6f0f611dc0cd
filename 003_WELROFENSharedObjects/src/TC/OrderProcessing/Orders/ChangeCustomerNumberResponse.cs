/*
 * Result of a customer-number change; it adds no members to its base.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class ChangeCustomerNumberResponse : ServiceResponse
    {

    }
}
