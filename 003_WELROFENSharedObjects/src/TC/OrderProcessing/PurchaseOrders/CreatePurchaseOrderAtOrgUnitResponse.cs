/*
 * Data contract returned with two plain double numbers, PurchaseOrderNumber and OrderNumber, added
 * to whatever ServiceResponse already carries.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Both members are non-nullable, so an unset value is sent as 0 rather than null.
    /// </summary>
    [DataContract()]
    public class CreatePurchaseOrderAtOrgUnitResponse : ServiceResponse
    {
        /// <summary>
        /// Specifies the PurchaseOrderNumber.
        /// </summary>
        [DataMember()]
        public double PurchaseOrderNumber { get; set; }

        /// <summary>
        /// Specifies the OrderNumber.
        /// </summary>
        [DataMember()]
        public double OrderNumber { get; set; }

    }
}
