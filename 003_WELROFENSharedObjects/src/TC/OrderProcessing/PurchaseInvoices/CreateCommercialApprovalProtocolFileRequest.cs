/*
 * Request for a commercial approval protocol file on a document chosen by type and nullable
 * number, with an optional item number. The response returns the file name as a string.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	// request
	[DataContract()]
	public class CreateCommercialApprovalProtocolFileRequest : ServiceRequest
	{

		/// <summary>
		/// Field initializers run only when the object is built with new. DataContractSerializer
		/// skips them, so a message that lacks this member leaves the enum at its zero value, which
		/// need not be Undefined.
		/// </summary>
		private CommercialApprovalDocumentTypes _DocumentType = CommercialApprovalDocumentTypes.Undefined;
		[DataMember()]
		public CommercialApprovalDocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value;} }
		
		private double? _DocumentNumber;
		[DataMember()]
		public double? DocumentNumber { get { return _DocumentNumber; } set { _DocumentNumber = value;} }
		
		private string _ItemNumber;
		[DataMember()]
		public string ItemNumber { get { return _ItemNumber; } set { _ItemNumber = value;} }

	}

	// response
	[DataContract()]
	public class CreateCommercialApprovalProtocolFileResponse : ServiceResponse
	{

		[DataMember()]
		public string ProtocolFileName { get; set; }

	}

}
