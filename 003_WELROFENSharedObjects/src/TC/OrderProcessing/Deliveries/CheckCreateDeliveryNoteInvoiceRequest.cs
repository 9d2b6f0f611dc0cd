using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders {
    /// <summary>
    /// Request that checks, and optionally creates, delivery note, invoice or cash sales documents
    /// for one order. The flags below select which documents are made.
    /// </summary>
    [DataContract]
    public class CheckCreateDeliveryNoteInvoiceRequest : AutomatedTaskServiceRequest {

        
        /// <summary>
        /// Order number of order for which delivery note should be created or deleted.
        /// </summary>
        /// <remarks>
        /// Data type considered to be Double, since checking of double controls returns double value.
        /// </remarks>
        [DataMember]
        public Double OrderNumber {
            // This property is not nullable, so a value missing from the message deserializes as
            // 0. Callers must always set it.
            get;
            set;
        }

        /// <summary>
        /// <param>If True consignment note will be created</param>
        /// </summary>
        
        [DataMember]
        public Boolean CreateConsignmentNote {
            get;
            set;
        }

        /// <summary>
        /// <param>If True invoice will be created</param>
        /// </summary>
        [DataMember]
        public Boolean CreateInvoice {
            get;
            set;
        }

        /// <summary>
        /// <param>If True cash sales invoice will be created</param>
        /// </summary>
        [DataMember]
        public Boolean CreateCashSalesInvoice {
            get;
            set;
        }

        /// <summary>
        /// <param>True if confirm creation of unit invoice</param>
        /// </summary>
        [DataMember]
        public Boolean ConfirmUnitInvoiceCreation {
            // The Confirm flags carry the user's answer to a prior query. Sending them as true
            // skips that query on the next call.
            get;
            set;
        }

        /// <summary>
        /// <param>True if consignment note should be created</param>
        /// </summary>
        [DataMember]
        public bool CreateConsignation {
            get;
            set;
        }

        /// <summary>
        /// <param>The Terms of Payment for the automatic cash sales.</param>
        /// </summary>
        [DataMember]
        public string CashTermsOfPayment { get; set; }

        /// <summary>
        /// <param>True if confirm partial delivery like delivery with deliverable quantities</param>
        /// </summary>
        [DataMember]
        public Boolean ConfirmPartialDelivery {
            // True accepts delivering only the quantities that are in stock.
            get;
            set;
        }

        /// <summary>
        /// <param>True if confirm POS payment</param>
        /// </summary>
        [DataMember]
        public Boolean ConfirmPOSPayment {
            get;
            set;
        }
        /// <summary>
        /// UseRepairMode
        /// </summary>
        [DataMember]
        public bool UseRepairMode { get; set; }
        /// <summary>
        /// The Aposinx List
        /// </summary>
        [DataMember]
        public List<double> APosInxList { get; set; }
    }
}
