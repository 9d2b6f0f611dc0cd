/*
 * Request and response for listing the customers to invoice: the request picks a delivery note
 * type and sets two switches, and the response returns the result as a byte array data set.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region GetCustomersToInvoice
	/// <summary>
	/// The response is declared before the request here, which has no effect on serialization.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute]
	public class GetCustomersToInvoiceResponse : ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }

	[System.Runtime.Serialization.DataContractAttribute]
	public class GetCustomersToInvoiceRequest : ServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeliveryNoteTypeForInvoiceBatch DeliveryNoteType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SpecialContractCustomers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WithDeliveryAddress { get; set; }

    }
	#endregion
}
