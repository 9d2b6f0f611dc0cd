/*
 * Declares the delivery-proposal filter keys, the deliverability states and the WCF contract. The
 * contract manages stored filter profiles and creates, reads, saves and deletes delivery
 * proposals. It also turns proposals into notes and prints labels from their positions.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal
{
	#region Enumeration

	/// <summary>
	/// Explicit consecutive values from 0 to 47, so a new key appended at the end would take 48.
	/// Range filters come in From/To pairs with an even From and an odd To: OrderDate 24/25,
	/// DeliveryDatePositions 26/27, DeliveryDate 28/29, calendar week 30/31 and postal code 32/33.
	/// </summary>
	public enum DeliveryProposalFilterKey
	{
		OrgUnit = 0,
		DisposalCode = 1,
		Category = 2,
		Country = 3,
		Tour = 4,
		ShippingType = 5,
		StockNumber = 6,
		PersonInCharge = 7,
		SalesRep = 8,
		CustomerNumber = 9,
		Alliance = 10,
		SupplierNumber = 11,
		OrderNumber = 12,
		TermsOfPayment = 13,
		ItemMainGroupNumber = 14,
		ItemAssortment = 15,
		ItemGroup = 16,
		ItemSeries = 17,
		ItemNumber = 18,
		PriceCode = 19,
		DeliveryAddress = 20,
		DeliveryCountry = 21,
		ProjectNumber = 22,
		StockArea = 23,
		OrderDateFrom = 24,
		OrderDateTo = 25,
		DeliveryDatePositionsFrom = 26,
		DeliveryDatePositionsTo = 27,
		DeliveryDateFrom = 28,
		DeliveryDateTo = 29,
		DeliveryDateCalenderWeekFrom = 30,
		DeliveryDateCalenderWeekTo = 31,
		DeliveryPostalCodeFrom = 32,
		DeliveryPostalCodeTo = 33,
		MaxVolume = 34,
		OnlyPriorityOrders = 35,
		OnlyFullyOrPartialDeliverableOrders = 36,
		OnlyFullyPaidOrders = 37,
		OnlyFullyPaidDownPayments = 38,
		OnlyRepairOrders = 39,
		WithLinkedOrders = 40,
		EmployeeNumber = 41,
		OrderSpecificProduction = 42,
		OnlyReturnGoods = 43,
		SQLStatement = 44,
		ReserveOrderSpecificPurchaseOrders = 45,
		OrderSpecificCollectiveItems = 46,
		HideNotDeliverableOrders = 47
	}

	/// <summary>
	/// Numbers rise with availability: NotAvailable 0, PartiallyAvailable 1, Available 2. An
	/// unassigned field reads as NotAvailable.
	/// </summary>
	public enum DeliverableStatus
	{
		NotAvailable = 0,
		PartiallyAvailable = 1,
		Available = 2
	}

	#endregion

	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/DeliveryProposal.svc")]
	public interface IDeliveryProposal : IBaseService
	{
		/// <summary>
		/// Profile handling has a full get, add, update and delete set. Allocating a new profile
		/// number is its own operation, separate from AddProfile.
		/// </summary>
		[OperationContract]
		GetNewProfileNumberResponse GetNewProfileNumber(GetNewProfileNumberRequest request);

		[OperationContract]
		GetProfilesResponse GetProfiles(GetProfilesRequest request);

		[OperationContract]
		GetProfileValuesResponse GetProfileValues(GetProfileValuesRequest request);

		[OperationContract]
		AddProfileResponse AddProfile(AddProfileRequest request);

		[OperationContract]
		UpdateProfileResponse UpdateProfile(UpdateProfileRequest request);

		[OperationContract]
		DeleteProfileResponse DeleteProfile(DeleteProfileRequest request);

		/// <summary>
		/// Proposals can be produced three ways: fetched as the next one, auto-created, or created
		/// from a request. Each uses its own request and response types.
		/// </summary>
		[OperationContract]
		GetNextDeliveryProposalResponse GetNextDeliveryProposal(GetNextDeliveryProposalRequest request);

		[OperationContract]
		AutoCreateDeliveryProposalResponse AutoCreateDeliveryProposal(AutoCreateDeliveryProposalRequest request);

		[OperationContract]
		CreateDeliveryProposalResponse CreateDeliveryProposal(CreateDeliveryProposalRequest request);

		[OperationContract]
		GetDeliveryProposalOrdersResponse GetDeliveryProposalOrders(GetDeliveryProposalOrdersRequest request);

		[OperationContract]
		CreateNotesFromDeliveryProposalResponse CreateNotesFromDeliveryProposal(CreateNotesFromDeliveryProposalRequest request);

		[OperationContract]
		DeleteDeliveryProposalResponse DeleteDeliveryProposal(DeleteDeliveryProposalRequest request);

		/// <summary>
		/// Label printing is split into two steps: reading the printable positions, then creating
		/// the labels.
		/// </summary>
		[OperationContract]
		GetLabelPrintingPositionsResponse GetLabelPrintingPositions(GetLabelPrintingPositionsRequest request);

		[OperationContract]
		CreateLabelsResponse CreateLabels(CreateLabelsRequest request);

		/// <summary>
		/// Detail data is read and saved as a pair, through GetDeliveryProposalDetails and
		/// SaveDeliveryProposalDetails.
		/// </summary>
		[OperationContract]
		GetDeliveryProposalDetailsResponse GetDeliveryProposalDetails(GetDeliveryProposalDetailsRequest request);

		[OperationContract]
		SaveDeliveryProposalDetailsResponse SaveDeliveryProposalDetails(SaveDeliveryProposalDetailsRequest request);
	}
}
