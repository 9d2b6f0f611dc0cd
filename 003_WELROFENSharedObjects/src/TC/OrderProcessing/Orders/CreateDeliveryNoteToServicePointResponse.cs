/*
 * Automated-task result of creating a delivery note for a service point; it returns the new note's
 * number and index, both nullable.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.ServiceModel;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.AdditionalPrograms.Edifact;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateDeliveryNoteToServicePointResponse : AutomatedTaskServiceResponse
    {
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }
        [DataMember]
        public long? DeliveryNoteInx { get; set; }
    }
}
