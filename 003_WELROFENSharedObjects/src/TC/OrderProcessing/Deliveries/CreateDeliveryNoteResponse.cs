using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using System;
using System.Data;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Object of response for creating delivery note which includes informations about the delivery note like delivery note number, delivery note index 
    /// and informations about state if order was finished and delivery note was delivered.
    /// </summary>
    [DataContract]
    public class CreateDeliveryNoteResponse : AutomatedTaskServiceResponse {

        /// <summary>
        /// Dataset for handling customer limits
        /// </summary>
        [DataMember]
        public DataSet dsCreditLimit { get; set; }

        /// <summary>
        /// Number of delivery note / Delivery note number
        /// </summary>
        [DataMember]
        public Double? DeliveryNoteNumber { get; set; }

        /// <summary>
        /// Index of delivery note / Neue Lieferscheininx
        /// </summary>
        [DataMember]
        public Double? DeliveryNoteInx { get; set; }

        /// <summary>
        /// Indicator informs if order was finished
        /// True: Order was finished
        /// False: Order was not finished yet (not all order positions are available/were not delivered)
        /// </summary>
        [DataMember]
        public Boolean OrderFinished { get; set; }

        /// <summary>
        /// Indicator if delivery note was delivered as well
        /// True: Delivery note was delievered, DeliveryNote is not null
        /// False: Delivery note was not delivered, maybe available only on preview report and not available as book delivery note
        /// </summary>
        [DataMember]
        public Boolean DeliveryNoteDelivered { get; set; }
    }
}
