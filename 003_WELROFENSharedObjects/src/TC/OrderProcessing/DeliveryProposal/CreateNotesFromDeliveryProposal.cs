/*
 * Contract for the automated task that turns a delivery proposal into delivery notes. The request
 * selects the proposal and sets four independent flags, and the response lists each created note
 * by its number and its index.
 */
using System;
using System.Collections.Generic;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateNotesFromDeliveryProposalRequest : AutomatedTaskServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> DeliveryProposalNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ForceConsignmentNote { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AddToQueueMDE { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GroupByCustomer { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WithShipment { get; set; }
    }
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateNotesFromDeliveryProposalResponse : AutomatedTaskServiceResponse
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<CreateNotesFromDeliveryProposalResponse.Document> CreatedNotesList
        {
            get;
            set;
        }
        /// <summary>
        /// Nested plain type with no DataContract attribute, so the serializer includes both of its
        /// public properties; the list above refers to it through the outer class name.
        /// </summary>
        public class Document
        {
            public long DeliveryNoteNumber { get; set; }
            public long DeliveryNoteInx { get; set; }
        }
    }
}
