/*
 * Lists order positions for a purchase delivery note, plus a complaint flag that defaults to
 * false. OrderPositions stays null unless assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreatePurchaseDeliveryNoteRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public List<CreatePurchaseDeliveryNotePosition> OrderPositions { get; set; }

        [DataMember]
        public Boolean IsComplaint { get; set; }
    }
}
