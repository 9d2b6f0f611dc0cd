/*
 * Returns the created return delivery notes as a list of DocumentNumber. The list stays null
 * unless the service assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreatePurchaseDeliveryNoteResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public List<DocumentNumber> CreatedReturnDeliveryNotes { get; set; }
    }
}
