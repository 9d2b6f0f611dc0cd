/*
 * Save request for a purchase invoice that carries the changes as a compressed data set, plus the
 * flags IsNewPurchaseInvoice and AcceptManuallyModifiedVat. It derives from
 * AutomatedTaskServiceRequest, and its response returns ReloadPositions and ReFill flags.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class UpdateAllDataRequest : AutomatedTaskServiceRequest
	{
		[DataMember()]
		public bool IsNewPurchaseInvoice { get; set; }

		[DataMember()]
		public bool AcceptManuallyModifiedVat { get; set; }

		[DataMember()]
		public byte[] dsSaveCompressed { get; set; }
	}

	[DataContract()]
	public class UpdateAllDataResponse : AutomatedTaskServiceResponse
	{
		[DataMember()]
		public bool ReloadPositions { get; set; }

		[DataMember()]
		public bool ReFill { get; set; }

	}

}
