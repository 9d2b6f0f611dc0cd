/*
 * Contract for fetching the next delivery proposal for a profile and an employee; the response
 * returns the proposal number, whether it is order specific, and its items.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetNextDeliveryProposalRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProfileNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> EmployeeNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FillPrefillTable { get; set; }

        /// <summary>
        /// Because this count is nullable, leaving it unset can be told apart from asking for zero
        /// orders.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CountPrefillOrders { get; set; }
    }

    public class GetNextDeliveryProposalResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DeliveryProposalNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOrderSpecific { get; set; }

        /// <summary>
        /// Each item carries stock location, quantities, lot and serial flags and order numbers;
        /// the list is null when the sender does not set it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<DeliveryProposalItem> Items { get; set; }
    }
}
