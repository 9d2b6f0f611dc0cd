/*
 * Data contract for creating a delivery proposal from orders and positions the caller has picked;
 * the response returns the new proposal number, which may be null. The order and position classes
 * have no DataContract attribute, so the serializer takes all of their public read-write
 * properties as members.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Invoices;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateDeliveryProposalRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> TechnicalAgentInx { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ProfileNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyReturnGoods { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<CreateDeliveryProposalOrder> SelectedOrders { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<CreateDeliveryProposalPosition> Positions { get; set; }
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateDeliveryProposalResponse : ServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DeliveryProposalNumber { get; set; }
    }

    /// <summary>
    /// One selected order, sent with both its index and its number; Ok and IsDeliverable are
    /// independent flags.
    /// </summary>
    public class CreateDeliveryProposalOrder
    {
        public long OrderInx { get; set; }
        public long OrderNo { get; set; }
        public bool Ok { get; set; }
        public bool IsDeliverable { get; set; }
    }

    /// <summary>
    /// One position with its deliverable quantity; Quantity is nullable, so a position can be sent
    /// without an explicit quantity.
    /// </summary>
    public class CreateDeliveryProposalPosition
    {
        public long Aposinx { get; set; }
        public decimal DeliverableQuantity { get; set; }
        public decimal? Quantity { get; set; }
    }

}
