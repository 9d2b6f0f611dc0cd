using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// These proposal positions are doubles here, but longs in CreatePurchaseOrderAtOrgUnitRequest.
    /// </summary>
    [DataContract()]
    public class CreateStockTransferRequest : ServiceRequest
    {
        /// <summary>
        /// Specifies the ProposalPositionsList.
        /// </summary>
        [DataMember()]
        public List<double> ProposalPositionsList{ get; set; }

        /// <summary>
        /// Specifies The stocknumber the items are transfered from
        /// </summary>
        [DataMember()]
        public double? WithDrawalStockNo { get; set; }

    }
    
}
