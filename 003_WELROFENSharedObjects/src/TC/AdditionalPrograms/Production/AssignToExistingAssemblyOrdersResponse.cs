/*
 * Response contract that returns the proposal indices whose assignment succeeded. Going by its
 * summary, these come from the PurchaseOrderProposalIndizes sent in the request.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class AssignToExistingAssemblyOrdersResponse : ServiceResponse
    {
        /// <summary>
        /// Enthält die erfolgreichen Zuordnungen aus PurchaseOrderProposalIndizes
        /// </summary>
        [DataMember]
        public List<long> AssignedPurchaseOrderProposalIndizes { get; set; }
    }
}
