/*
 * Request and response for importing invoice positions. The request sends the positions as a
 * DataSet together with the target invoice index and an optional consignment stock. The response
 * reports success, the item numbers that were not found, and an invoice sum.
 */
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Data;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class ImportInvoicePositionsExcelRequest : ServiceRequest
	{
        /// <summary>
        /// The DataSet is sent as it is rather than as a compressed byte array, unlike the other
        /// requests in this namespace.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DataSet InvoicePositionsData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public long InvoiceIndex { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> ConsignmentStock { get; set; }
    
    }
    
    [System.Runtime.Serialization.DataContractAttribute]
	public class ImportInvoicePositionsExcelResponse: ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> NotExistingItemNumbers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal InvoiceSumExcl { get; set; }

	}
}
