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
		/// Both properties have DataMember, and the class has DataContract, so both values are
		/// sent over the wire.
		/// </summary>
		[DataMember]
		public double InvoiceNumber { get; set; }
		[DataMember]
		public byte[] PdfBytes { get; set; }
	}	
}
