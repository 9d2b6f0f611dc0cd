/*
 * Asks for the open and assigned purchase orders of one document position, given by
 * DocumentPosIndex and DocumentType. DocumentType starts at Undefined, so a caller that never sets
 * it sends Undefined. Both properties wrap private fields without checks.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class GetOpenAndAssignedPurchaseOrdersRequest : ServiceRequest 
	{
		private double? _DocumentPosIndex;
		[DataMember]
		public double? DocumentPosIndex
		{
			get { return _DocumentPosIndex; }
			set { _DocumentPosIndex = value; }
		}

		private GetOpenAndAssignedPurchaseOrderDocumentTypes _DocumentType = GetOpenAndAssignedPurchaseOrderDocumentTypes.Undefined;
		[DataMember]
		public GetOpenAndAssignedPurchaseOrderDocumentTypes DocumentType
		{
			get { return _DocumentType; }
			set { _DocumentType = value; }
		}
	}
}
