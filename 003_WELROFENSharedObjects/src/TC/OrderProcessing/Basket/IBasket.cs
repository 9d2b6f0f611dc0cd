/*
 * Defines the WCF basket contract and the enum of document kinds a document can be created as.
 * Operations cover document creation, reading and updating the basket, set-item combinations and
 * switching the basket's customer. Each operation takes one request object and returns its own
 * response type.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Basket
{
	/// <summary>
	/// Values are fixed explicitly, so reordering members keeps their numbers. Undefined is 0,
	/// which is what an unassigned field of this type holds.
	/// </summary>
	public enum CreateDocumentDocumentTypes
	{
		#region Enumeration

		Undefined = 0,
		Offer = 1,
		Order = 2,
		DeliveryNote = 3,
		InternalDeliveryNote = 4,
		Invoice = 5,
		Inquiry = 6,
		PurchaseOrder = 7,
		PurchaseDeliveryNote = 8,
		PurchaseInvoice = 9

		#endregion
	}

	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/Basket.svc")]
	public interface IBasket : IBaseService
	{
		#region Offer / Order

		[OperationContract]
		CreateDocumentResponse CreateDocument(CreateDocumentRequest request);

		[OperationContract]
		GetBasketResponse GetBasket(GetBasketRequest request);

		[OperationContract]
		UpdateBasketResponse UpdateBasket(UpdateBasketRequest request);

		[OperationContract]
		UpdateSetItemCombinationsResponse UpdateSetItemCombinations(UpdateSetItemCombinationsRequest request);

		#endregion

		/// <summary>
		/// Returns void but is not marked IsOneWay, so a WCF caller still waits for the reply and
		/// receives any fault.
		/// </summary>
		[OperationContract]
		void TestMethod();

		#region SetCombinations

		[OperationContract]
		GetSetCombinationPositionsResponse GetSetCombinationPositions(GetSetCombinationPositionsRequest request);

		[OperationContract]
		UpdateSetItemCombinationDetailsResponse UpdateSetItemCombinationDetails(UpdateSetItemCombinationDetailsRequest request);

		[OperationContract]
		GetSetCombinationsResponse GetSetCombinations(GetSetCombinationsRequest request);

		#endregion

		#region Customer

		[OperationContract]
		ChangeBasketCustomerResponse ChangeBasketCustomer(ChangeBasketCustomerRequest request);

		#endregion
	}
}
