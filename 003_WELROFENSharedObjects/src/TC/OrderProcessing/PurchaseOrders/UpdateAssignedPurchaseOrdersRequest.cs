/*
 * Sends assignment data for one document position: the data as a byte array, plus DocumentPosIndex
 * and DocumentType, which match GetOpenAndAssignedPurchaseOrdersRequest. DocumentType starts at
 * Undefined, and every property wraps a private field without checks.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
 
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
	[DataContract]
	public class UpdateAssignedPurchaseOrdersRequest : ServiceRequest 
	{
		private byte[] _CompressedDataSet;
		[DataMember]
		public byte[] CompressedDataSet
		{
			get { return _CompressedDataSet; }
			set { _CompressedDataSet = value; }
		}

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
