/*
 * Names one invoice, by nullable number or nullable index, together with a target customer number
 * and accounting number. The response adds nothing to ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class ChangeCustomerNumberRequest : ServiceRequest
    {
        [DataMember]
        public Int64? InvoiceNumber { get; set; }
        
        [DataMember]
        public Int64? InvoiceInx { get; set; }
        
        [DataMember]
        public Int64? TargetCustomerNumber { get; set; }

        [DataMember]
        public Int64? TargetAccountingNumber { get; set; }

        /// <summary>
        /// This is a plain Boolean, so an omitted value arrives as false, not as null like the
        /// Int64? members above.
        /// </summary>
        [DataMember]
        public Boolean WithAddress { get; set; }
    }
	
	[DataContract]
    public class ChangeCustomerNumberResponse : ServiceResponse
    {
    }
}
