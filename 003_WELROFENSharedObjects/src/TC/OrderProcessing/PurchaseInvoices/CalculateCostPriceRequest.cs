/*
 * Request and empty response for a cost-price calculation on one document, which is given by a
 * nullable index and a document type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class CalculateCostPriceRequest : ServiceRequest
	{
		[DataMember]
		public long? DocumentIndex { get; set; }

		/// <summary>
		/// Defaults to NotDefined when the sender never sets it, and the value is serialized either
		/// way.
		/// </summary>
		private DocumentTypesEnum _DocumentType = DocumentTypesEnum.NotDefined;
		[DataMember]
		public DocumentTypesEnum DocumentType
		{
			get { return _DocumentType; }
			set { _DocumentType = value; }
		}
	}

	[DataContract()]
	public class CalculateCostPriceResponse : ServiceResponse
	{
	}
}
