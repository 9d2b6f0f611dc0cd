/*
 * Request to run a commercial approval on a document chosen by type and number, with a Where text
 * and an OnlyUpdateCalcPP flag. The response adds nothing to ServiceResponse.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	// Request
	[DataContract()]
	public class CommercialApprovalRequest : ServiceRequest
	{

		private CommercialApprovalDocumentTypes _DocumentType = CommercialApprovalDocumentTypes.Undefined;
		[DataMember()]
		public CommercialApprovalDocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }

		/// <summary>
		/// NaN marks an unset number. Test for it with double.IsNaN, because NaN compares unequal
		/// to every value, itself included.
		/// </summary>
		private double _DocumentNumber = double.NaN;
		[DataMember()]
		public double DocumentNumber { get { return _DocumentNumber; } set { _DocumentNumber = value; } }

		/// <summary>
		/// Starts as an empty string rather than null.
		/// </summary>
		private string _Where = "";
		[DataMember()]
		public string Where { get { return _Where; } set { _Where = value;} }

		private bool _OnlyUpdateCalcPP = false;
		[DataMember()]
		public bool OnlyUpdateCalcPP { get { return _OnlyUpdateCalcPP; } set { _OnlyUpdateCalcPP = value;} }

	}

	// Response
	[DataContract()]
	public class CommercialApprovalResponse : ServiceResponse
	{

	}

}
