using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Export
{
	/// <summary>
	/// Carries an invoice number and the invoice PDF as raw bytes.
	/// </summary>
	[DataContract]
	public class SendInvoiceRequest : ServiceRequest
	{
		/// <summary>
		/// Neither property has DataMember, and the class has DataContract, so neither value is
		/// sent over the wire.
		/// </summary>
		public double InvoiceNumber { get; set; }
		public byte[] PdfBytes { get; set; }
	}	
}
