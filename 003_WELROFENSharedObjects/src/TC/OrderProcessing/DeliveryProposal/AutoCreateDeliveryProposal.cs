/*
 * Data contract for asking the service to build a delivery proposal automatically. The request
 * names a profile and a list of filter comparisons, and the response returns the proposal number,
 * which may be null.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    /// <summary>
    /// The KnownType entries let the serializer accept these list types wherever the contract
    /// declares a more general type; any further list type used that way needs its own entry.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Runtime.Serialization.KnownType(typeof(List<long>))]
    [System.Runtime.Serialization.KnownType(typeof(List<string>))]
    [System.Runtime.Serialization.KnownType(typeof(List<double>))]
    [System.Runtime.Serialization.KnownType(typeof(List<ComparisonQuery<DeliveryProposalFilterKey>>))]
    public class AutoCreateDeliveryProposalRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProfileNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<ComparisonQuery<DeliveryProposalFilterKey>> FilterValues { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnLockedOrdersList { get; set; }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FillPrefillTable { get; set; }

        /// <summary>
        /// This count is a plain int, unlike the nullable count in GetNextDeliveryProposalRequest,
        /// so an unset value arrives as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountPrefillOrders { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class AutoCreateDeliveryProposalResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DeliveryProposalNumber { get; set; }
    }
}
