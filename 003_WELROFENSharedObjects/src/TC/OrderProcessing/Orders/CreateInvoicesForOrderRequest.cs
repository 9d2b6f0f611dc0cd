/*
 * Automated-task request to invoice a list of orders on an optional invoice date. Flags cover
 * finished orders, copied order text, a later delivery date and only open quantities, and an
 * optional window gives the next invoice period.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateInvoicesForOrderRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public List<long> OrderNumbers { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public bool FinishedCompletedOrders { get; set; }
        [DataMember]
        public bool WithTextFromOrder { get; set; }
        [DataMember]
        public bool IncreaseDeliveryDate { get; set; }
        /// <summary>
        /// `NextInvoiceFrom` and `NextInvoiceTo` are separately nullable, so either end of the
        /// range can be left open.
        /// </summary>
        [DataMember]
        public DateTime? NextInvoiceFrom { get; set; }
        [DataMember]
        public DateTime? NextInvoiceTo { get; set; }
        [DataMember]
        public bool OnlyOpenInvoiceQuantities { get; set; }
    }
}
