using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Both business unit numbers are non-nullable, so an omitted one arrives as 0.
    /// </summary>
    [DataContract()]
    public class CreatePurchaseOrderAtOrgUnitRequest : ServiceRequest
    {
        /// <summary>
        /// Specifies the PurchaseOrderOUNumber.
        /// </summary>
        [DataMember()]
        public double PurchaseOrderOUNumber { get; set; }

        /// <summary>
        /// Specifies the OrderOUNumber.
        /// </summary>
        [DataMember()]
        public double OrderOUNumber { get; set; }

        /// <summary>
        /// Specifies the ProposalPositionsList.
        /// </summary>
        [DataMember()]
        public List<long> ProposalPositionsList { get; set; }
    }
   
}
