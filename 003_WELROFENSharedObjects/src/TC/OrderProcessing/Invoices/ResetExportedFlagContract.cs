/*
 * Names one invoice by an optional number for resetting its exported flag. The response adds no
 * members to ServiceResponse.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class ResetExportedFlagRequest : ServiceRequest
    {
        [DataMember]
        public Int64? InvoiceNumber { get; set; }
    }
	
	[DataContract]
    public class ResetExportedFlagResponse : ServiceResponse
    {
    }
}
