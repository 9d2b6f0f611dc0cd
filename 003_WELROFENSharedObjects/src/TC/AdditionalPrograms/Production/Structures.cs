/*
 * Declares three small WCF contracts, for assembly variants, material withdrawal proposals and
 * shift calendars, plus enums used in production messages. Each operation takes one request object
 * and returns one response object, and each contract also includes whatever IBaseService declares.
 */
using System;
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
	#region ServiceContracts

	[ServiceContract]
	[ServiceUrl("TC/AdditionalPrograms/Production/AssemblyVariants.svc")]
	public interface IAssemblyVariants : IBaseService {
		[OperationContract]
		GetAssemblyVariantsResponse GetAssemblyVariants(GetAssemblyVariantsRequest request);
	}

	[ServiceContract]
	[ServiceUrl("TC/AdditionalPrograms/Production/MaterialWithdrawalProposal.svc")]
	public interface IMaterialWithdrawalProposal : IBaseService {
		[OperationContract]
		GetMaterialWithdrawalProposalResponse GetMaterialWithdrawalProposal(GetMaterialWithdrawalProposalRequest request);
		[OperationContract]
		CreateMaterialWithdrawalProposalResponse CreateMaterialWithdrawalProposal(CreateMaterialWithdrawalProposalRequest request);
	}

	[ServiceContract]
	[ServiceUrl("TC/AdditionalPrograms/Production/ShiftCalendars.svc")]
	public interface IShiftCalendars : IBaseService {
		[OperationContract]
		GetShiftCalendarsResponse GetShiftCalendars(GetShiftCalendarsRequest request);
		[OperationContract]
		GetShiftCalendarResponse GetShiftCalendar(GetShiftCalendarRequest request);
		[OperationContract]
		GetBlockListsResponse GetBlockLists(GetBlockListsRequest request);
		[OperationContract]
		CreateShiftCalendarResponse CreateShiftCalendar(CreateShiftCalendarRequest request);
		[OperationContract]
		UpdateShiftCalendarResponse UpdateShiftCalendar(UpdateShiftCalendarRequest request);
		[OperationContract]
		UpdateShiftCalendarsResponse UpdateShiftCalendars(UpdateShiftCalendarsRequest request);
		[OperationContract]
		DeleteShiftCalendarResponse DeleteShiftCalendar(DeleteShiftCalendarRequest request);
	}

	#endregion

	#region Types

	/// <summary>
	/// NoConsignmentRequired is 0, so an unset state means no consignment is needed rather than
	/// NotPicked.
	/// </summary>
	public enum ConsignmentState {
		NoConsignmentRequired = 0,
		NotPicked = 1,
		PartiallyPicked = 2,
		ConsignmentCompleted = 3
	}

	/// <summary>
	/// PartiallyProducible is 2, above Producible (1), so the numeric order does not follow how
	/// producible something is. Compare these values by member, not by size.
	/// </summary>
	public enum ProducibleState {
		NotProducible = 0,
		Producible = 1,
		PartiallyProducible = 2
	}

	/// <summary>
	/// No member is 0, so an unset document type is an unnamed value.
	/// </summary>
	public enum MaterialCoverageDocumentType {
		StockQuantity = 1,
		PurchaseOrder = 2,
		CallPurchaseOrder = 3,
		AssemblyOrder = 4,
		CustomerOrder = 5,
		FrameCustomerOrder = 6,
		CallCustomerOrder = 7
	}

	/// <summary>
	/// These are flags with powers of two, so targets can be combined: Definition | Consumption is
	/// 5, and all three together is 7. No member is 0, so the value 0 means no target and has no
	/// name.
	/// </summary>
	[Flags]
	public enum CalculatePurchasePricesTarget {
		Definition = 1,
		Transfer = 2,
		Consumption = 4
	}

	/// <summary>
	/// No member is 0, so an unset CalculationTypes value is not one of the three calculations.
	/// </summary>
	public enum CalculationTypes {
		WithPlannedQuantities = 1,
		WithTransferedQuantities = 2,
		WithConsumptedQuantities = 3

	}
	/// <summary>
	/// The last two members have no explicit value, so they take 2 and 3, each one more than the
	/// member before it. Inserting a member above them would shift both numbers.
	/// </summary>
	public enum UpdateAssemblyOrderStatus {
		Success = 0,
		Error = 1,
		ConfirmationUpdateQuantitiesInSubAssemblyOrders,
		ConfirmationUpdateOrderApprovalInSubAssemblyOrders
	}
	#endregion
}
