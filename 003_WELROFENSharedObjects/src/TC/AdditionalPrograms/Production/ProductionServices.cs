using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using WELROFEN.Globals.Enumerations;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryProposal;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
	#region Kanban

	/// <summary>
	/// Ermittelt die Verfügbarkeiten für Kanban-Signale
	/// </summary>
	[DataContract]
	public class GetKanbanAvailabilityRequest : ServiceRequest
	{
		/// <summary>
		/// Indizes der zu ermittelnden Kanban-Signale
		/// </summary>
		[DataMember]
		public List<long> Indexes { get; set; }

		/// <summary>
		/// Optional: Organisationseinheit, aus der das Signal abgebucht wird
		/// </summary>
		[DataMember]
		public long? OrgUnit { get; set; }

		/// <summary>
		/// Optional: Lagernummer
		/// </summary>
		[DataMember]
		public long? StockNumber { get; set; }
	}

	/// <summary>
	/// Response to GetKanbanAvailabilityRequest. It is a DataContract, but its payload type
	/// KanbanAvailability is only [Serializable]. The DataContractSerializer therefore writes the
	/// elements' fields, not their properties.
	/// </summary>
	[DataContract]
	public class GetKanbanAvailabilityResponse : ServiceResponse
	{
		/// <summary>
		/// Each element has an Inx that ties it back to one entry of the request's Indexes. Callers
		/// should match results by Inx, not by list position, because nothing here guarantees the
		/// order or count.
		/// </summary>
		[DataMember]
		public List<KanbanAvailability> Availability { get; set; }
	}

	/// <summary>
	/// Marked [Serializable] instead of [DataContract], so the wire format is built from the
	/// compiler-generated backing fields of the auto-properties. Renaming a property renames its
	/// field on the wire and breaks clients that still use the old contract. DeliverableStatus is
	/// written with its full namespace because the property has the same name as its type.
	/// </summary>
	[Serializable]
	public class KanbanAvailability
	{
		/// <summary>
		/// Index "Kanban-Artikel"
		/// </summary>
		public long Inx { get; set; }

		/// <summary>
		/// Artikelnummer
		/// </summary>
		public string ItemNumber { get; set; }

		/// <summary>
		/// Lagerartikelmengeneinheit
		/// </summary>
		public string StockQuantityUnit { get; set; }

		/// <summary>
		/// Status Lieferbarkeit insgesamt
		/// </summary>
		public OrderProcessing.DeliveryProposal.DeliverableStatus DeliverableStatus { get; set; }

		/// <summary>
		/// Breakdown of the overall DeliverableStatus by stock. A null StockLocationNumber in an
		/// entry means the quantity is held at stock level, without a storage location.
		/// </summary>
		public List<KanbanAvailabilityStock> StockLevels { get; set; }
	}

	/// <summary>
	/// One availability figure per stock, or per stock and location. Like its parent, it is
	/// [Serializable], so its members are serialized through their backing fields.
	/// AvailableQuantity is a decimal, so fractional quantities are kept exactly.
	/// </summary>
	[Serializable]
	public class KanbanAvailabilityStock
	{
		/// <summary>
		/// Lagernummer
		/// </summary>
		public long StockNumber { get; set; }

		/// <summary>
		/// Lagerortnummer
		/// </summary>
		public long? StockLocationNumber { get; set; }

		/// <summary>
		/// Verfügbare Menge
		/// </summary>
		public decimal AvailableQuantity { get; set; }
	}

	/// <summary>
	/// Ermittelt die Kanban-Signale
	/// </summary>
	[DataContract]
	public class GetKanbanSignalsRequest : ServiceRequest
	{
		/// <summary>
		/// Optional: Gibt an, ob abgeschlossene Kanban-Signale in der Ergebnismenge enthalten sein sollen
		/// </summary>
		[DataMember]
		public bool? IsFinshed { get; set; }

		/// <summary>
		/// Optional: Organisationseinheit, aus der das Signal abgebucht wird
		/// </summary>
		[DataMember]
		public long? OrgUnit { get; set; }

		/// <summary>
		/// Optional: Lagernummer des Auffüllungspunkts
		/// </summary>
		[DataMember]
		public long? TargetStockNumber { get; set; }

		/// <summary>
		/// Optional: Lagernummern des Entnahmeplatzes(e)
		/// </summary>
		[DataMember]
		public List<long> WithdrawalStockNumbers { get; set; }

		/// <summary>
		/// Optional: früheste Erfassungszeitpunkt des Signals
		/// </summary>
		[DataMember]
		public DateTime? CreationDateFrom { get; set; }

		/// <summary>
		/// Optional: spätester Erfassungszeitpunkt des Signals
		/// </summary>
		[DataMember]
		public DateTime? CreationDateTo { get; set; }

		/// <summary>
		/// Gibt an ob das Ergebnis als komprimierte Datenmenge zurückgegeben werden soll
		/// </summary>
		[DataMember]
		public bool SupportsCompression { get; set; }
	}

	/// <summary>
	/// Carries the result in one of two forms: the typed Items list or the compressed
	/// CompressedItems data set. The request's SupportsCompression flag selects which one is used.
	/// Both are DataMembers, so the one not used may stay null, and callers must read the field
	/// that matches the flag they sent.
	/// </summary>
	[DataContract]
	public class GetKanbanSignalsResponse : ServiceResponse
	{
		/// <summary>
		/// Element type KanbanSignalItem is [Serializable], not a DataContract, so its fields are
		/// serialized through their backing fields.
		/// </summary>
		[DataMember]
		public List<KanbanSignalItem> Items { get; set; }

		/// <summary>
		/// Die IEnumerable<DataRow> items im Response als komprimierte DataSet-
		/// Instanz zurück geben
		/// </summary>
		[DataMember]
		public byte[] CompressedItems { get; set; }
	}

	/// <summary>
	/// One kanban signal row. Most members are nullable because the request filters (OrgUnit,
	/// TargetStockNumber, creation dates) are optional and rows may lack those values.
	/// ExecutionTime is not nullable, so an unset value arrives as DateTime.MinValue, not null.
	/// IsFinished is a plain bool here, while the request's IsFinshed filter is a bool? where null
	/// means no filter on this flag.
	/// </summary>
	[Serializable]
	public class KanbanSignalItem
	{
		/// <summary>
		/// Index des Kanban-Artikels
		/// </summary>
		public long? Inx { get; set; }

		/// <summary>
		/// War das Signal der Autor/der Ersteller?
		/// </summary>
		public long? SourceInx { get; set; }

		/// <summary>
		/// Artikelnummer
		/// </summary>
		public string ItemNumber { get; set; }

		/// <summary>
		/// Organisationsnummer des Entnahmeplatzes
		/// </summary>
		public long? OrgUnit { get; set; }

		/// <summary>
		/// Lagernummer des Auffüllplatzes
		/// </summary>
		public long? TargetStockNumber { get; set; }

		/// <summary>
		/// Text 1 zur Kanban-Artikel-Gruppe
		/// </summary>
		public string KanbanArea { get; set; }

		/// <summary>
		/// Menge
		/// </summary>
		public decimal? Quantity { get; set; }

		/// <summary>
		/// Mengeneinheit
		/// </summary>
		public string QuantityUnit { get; set; }

		/// <summary>
		/// Packmittel
		/// </summary>
		public string PackagingUnit { get; set; }

		/// <summary>
		/// Ausführungszeitpunkt
		/// </summary>
		public DateTime ExecutionTime { get; set; }

		/// <summary>
		/// Ist das Signal abgeschlossen?
		/// </summary>
		public bool IsFinished { get; set; }

		/// <summary>
		/// Fertig-Meldung Benutzer
		/// </summary>
		public string FinishedUser { get; set; }

		/// <summary>
		/// Fertig-Meldung Zeitpunkt
		/// </summary>
		public DateTime? FinishedTimestamp { get; set; }

		/// <summary>
		/// Stock numbers of the withdrawal places. These correspond to the values the request's
		/// WithdrawalStockNumbers filter is matched against. The list may be null or empty when a
		/// signal has no withdrawal stock.
		/// </summary>
		public List<long> WithdrawalStocks { get; set; }

		/// <summary>
		/// Erfassungstimestempel Benutzer
		/// </summary>
		public string CreationUser { get; set; }

		/// <summary>
		/// Erfassungstimestempel Zeitpunkt
		/// </summary>
		public DateTime? CreationDate { get; set; }

		/// <summary>
		/// Bearbeitungstimestempel Benutzer
		/// </summary>
		public string ModifiedUser { get; set; }

		/// <summary>
		/// Bearbeitungstimestempel Zeitpunkt
		/// </summary>
		public DateTime? ModifiedDate { get; set; }
	}

	#endregion

	#region Request kitting-carton

	/// <summary>
	/// Request list of kitting-carton
	/// </summary>
	public class GetRequestCartonRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly number.
		/// </summary>
		/// <value>
		/// The assembly number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the item number.
		/// </summary>
		/// <value>
		/// The item number.
		/// </value>
		[DataMember]
		public string ItemNumber { get; set; }
	}

	/// <summary>
	/// Response list of kitting-carton
	/// </summary>
	public class GetRequestCartonResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the request carton data set.
		/// </summary>
		/// <value>
		/// The request carton data set.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion
	#region Posting failure parts

	/// <summary>
	/// Posting List of failure parts.
	/// </summary>
	[DataContract]
	public class PostingFailurePartsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly number.
		/// </summary>
		/// <value>
		/// The assembly number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the list of indexes.
		/// </summary>
		/// <value>
		/// The list of indexes.
		/// </value>
		[DataMember]
		public List<long> Indexe { get; set; }
	}

	/// <summary>
	/// Posting List of failure parts.
	/// </summary>
	[DataContract]
	public class PostingFailurePartsResponse : ServiceResponse
	{
	}
	#endregion

	#region AddOrUpdateFailureParts

	/// <summary>
	/// The Request To Add Or Update Failure Parts
	/// </summary>
	[DataContract]
	public class AddOrUpdateFailurePartsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the failure parts.
		/// </summary>
		/// <value>
		/// The failure parts.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	/// <summary>
	/// Response To Add Or Update Failure Parts
	/// </summary>
	[DataContract]
	public class AddOrUpdateFailurePartsResponse : ServiceResponse
	{
	}
	#endregion

	#region AddOrUpdateKanbanItems

	/// <summary>
	/// The Request To Add Or Update Kanban items
	/// </summary>
	[DataContract]
	public class AddOrUpdateKanbanItemsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the los.
		/// </summary>
		/// <value>
		/// The kanban items.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	/// <summary>
	/// Response To Add Or Update Kanban Items
	/// </summary>
	[DataContract]
	public class AddOrUpdateKanbanItemsResponse : ServiceResponse
	{
	}
	#endregion

	#region DeleteKanbanItems

	/// <summary>
	/// The Request To Delete Kanban Items
	/// </summary>
	[DataContract]
	public class DeleteKanbanItemsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public List<long> Indexes { get; set; }
	}

	/// <summary>
	/// Response to delete kanban items
	/// </summary>
	[DataContract]
	public class DeleteKanbanItemsResponse : ServiceResponse
	{
	}
	#endregion
	#region DeleteFailureReasons

	/// <summary>
	/// The Request To Delete Failure Reasons
	/// </summary>
	[DataContract]
	public class DeleteFailureReasonsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public List<long> Indexes { get; set; }
	}

	/// <summary>
	/// Response to Delete Failure reasons
	/// </summary>
	[DataContract]
	public class DeleteFailureReasonsResponse : ServiceResponse
	{
	}
	#endregion

	#region Add Or Update Failure Reasons

	/// <summary>
	/// The Request To Add Or Update FailureReasons
	/// </summary>
	[DataContract]
	public class AddOrUpdateFailureReasonsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the failure reasons.
		/// </summary>
		/// <value>
		/// The failure reasons.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}

	/// <summary>
	/// Response To Add Or Update Failure Reasons
	/// </summary>
	[DataContract]
	public class AddOrUpdateFailureReasonsResponse : ServiceResponse
	{
	}
	#endregion

	#region Get Kanban Items
	/// <summary>
	/// Request for Kanban Items.
	/// </summary>
	[DataContract]
	public class GetKanbanItemsRequest : ServiceRequest
	{
	}

	/// <summary>
	/// Response for Kanban Items.
	/// </summary>
	[DataContract]
	public class GetKanbanItemsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the los.
		/// </summary>
		/// <value>
		/// The KanbanItems.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion
	#region Get Failure Reasons
	/// <summary>
	/// The Request For FailureReasons
	/// </summary>
	[DataContract]
	public class GetFailureReasonsRequest : ServiceRequest
	{
	}

	/// <summary>
	/// Response for Failure Reasons
	/// </summary>
	[DataContract]
	public class GetFailureReasonsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets Failure Reasons.
		/// </summary>
		/// <value>
		/// The Failure Reasons.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion
	#region GetAssemblyOrderForFailureParts

	/// <summary>
	/// Get The Request GetAssemblyOrderForFailureParts
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderForFailurePartsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly number.
		/// </summary>
		/// <value>
		/// The assembly number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public long? AssemblyOrderInx { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [without production stock transfer].
		/// </summary>
		/// <value>
		/// <c>true</c> if [without production stock transfer]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool WithoutProductionStockTransfer { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [without consumption posting].
		/// </summary>
		/// <value>
		/// <c>true</c> if [without consumption posting]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool WithoutConsumptionPosting { get; set; }
	}

	/// <summary>
	/// Response To GetAsseblyOrderForFailureParts
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderForFailurePartsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the failure parts.
		/// </summary>
		/// <value>
		/// The failure parts.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion

	#region Get Failure parts

	/// <summary>
	/// Get Failure parts from assembly order.
	/// </summary>
	[DataContract]
	public class GetFailurePartsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order Index.
		/// </summary>
		/// <value>
		/// The faposindex.
		/// </value>
		[DataMember]
		public long? Faposinx { get; set; }
	}

	/// <summary>
	/// Response with request Failure parts.
	/// </summary>
	[DataContract]
	public class GetFailurePartsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the failure parts.
		/// </summary>
		/// <value>
		/// The failure parts.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion

	#region CheckDeleteDefinitionPositions

	/// <summary>
	/// Request check for delete Assembly order definition position.
	/// </summary>
	[DataContract]
	public class CheckDeleteDefinitionPositionsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the indexes.
		/// </summary>
		/// <value>
		/// The indexes.
		/// </value>
		[DataMember]
		public List<long> FaPosinxList { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is deleting position only.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is deleting position only; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool IsDeletingPositionOnly { get; set; }
	}

	/// <summary>
	/// The service response to checkdeletedefinitionposition.
	/// </summary>
	[DataContract]
	public class CheckDeleteDefinitionPositionsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the message text.
		/// </summary>
		/// <value>
		/// The message text.
		/// </value>
		[DataMember]
		public string MessageText { get; set; }
	}
	#endregion

	#region CheckDelete

	/// <summary>
	/// Request check for Delete assembly order.
	/// </summary>
	[DataContract]
	public class CheckDeleteRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the assembly order inx.
		/// </summary>
		/// <value>
		/// The assembly order inx.
		/// </value>
		[DataMember]
		public long? AssemblyOrderInx { get; set; }

		/// <summary>
		/// Gets or sets the parameter(consider) for selecting
		/// the subassembly orders with deletion.
		/// </summary>
		/// <value>
		/// With delete sub assembly orders.
		/// </value>
		[DataMember]
		public bool WithDeleteSubAssemblyOrders { get; set; }
	}

	/// <summary>
	/// Service response for the check deletion.
	/// </summary>
	[DataContract]
	public class CheckDeleteResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the message text.
		/// </summary>
		/// <value>
		/// The message text.
		/// </value>
		[DataMember]
		public string MessageText { get; set; }
	}
	#endregion

	#region EscalateAssemblyOrder

	/// <summary>
	/// Request for service <see cref="EscalateAssemblyOrder"/>.
	/// </summary>
	[DataContract]
	public class EscalateAssemblyOrderRequest : AutomatedTaskServiceRequest
	{
		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public long AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the cost center number.
		/// </summary>
		/// <value>
		/// The cost center number.
		/// </value>
		[DataMember]
		public long CostCenterNumber { get; set; }

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		/// <value>
		/// The reason.
		/// </value>
		[DataMember]
		public string Reason { get; set; }

		/// <summary>
		/// Gets or sets the employee index.
		/// </summary>
		/// <value>
		/// The employee index.
		/// </value>
		[DataMember]
		public long? EmployeeIndex { get; set; }

		/// <summary>
		/// Gets or sets the employee number.
		/// </summary>
		/// <value>
		/// The employee number.
		/// </value>
		[DataMember]
		public long? EmployeeNumber { get; set; }

		/// <summary>
		/// Gets or sets the reason infotext.
		/// </summary>
		/// <value>
		/// The reason infotext.
		/// </value>
		[DataMember]
		public string ReasonInfotext { get; set; }
	}

	/// <summary>
	/// Response for service <see cref="EscalateAssemblyOrder"/>.
	/// </summary>
	[DataContract]
	public class EscalateAssemblyOrderResponse : AutomatedTaskServiceResponse
	{
		/// <summary>
		/// Gets or sets a value indicating whether this instance is successful.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is successful; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool IsSuccessful { get; set; }
	}
	#endregion

	#region EscalateAssemblyOrderPosition

	/// <summary>
	/// Request for service <see cref="EscalateAssemblyOrderPosition"/>.
	/// </summary>
	[DataContract]
	public class EscalateAssemblyOrderPositionRequest : AutomatedTaskServiceRequest
	{
		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public long AssemblyOrderPositionIndex { get; set; }

		/// <summary>
		/// Gets or sets the reason.
		/// </summary>
		/// <value>
		/// The reason.
		/// </value>
		[DataMember]
		public string Reason { get; set; }

		/// <summary>
		/// Gets or sets the employee index.
		/// </summary>
		/// <value>
		/// The employee index.
		/// </value>
		[DataMember]
		public long EmployeeIndex { get; set; }

		/// <summary>
		/// Gets or sets the reason infotext.
		/// </summary>
		/// <value>
		/// The reason infotext.
		/// </value>
		[DataMember]
		public string ReasonInfotext { get; set; }
	}

	/// <summary>
	/// Response for service <see cref="EscalateAssemblyOrderPosition"/>.
	/// </summary>
	[DataContract]
	public class EscalateAssemblyOrderPositionResponse : AutomatedTaskServiceResponse
	{
		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public long Index { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is successful.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is successful; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool IsSuccessful { get; set; }
	}
	#endregion

	#region SetAssemblyOrderPositionEscalations

	/// <summary>
	/// Request for service <see cref="SetAssemblyOrderPositionEscalations"/>.
	/// </summary>
	[DataContract]
	public class SetAssemblyOrderPositionEscalationsRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the ds.
		/// </summary>
		/// <value>
		/// The ds.
		/// </value>
		[DataMember]
		public DataSet ds { get; set; }
	}

	/// <summary>
	/// Response for service <see cref="SetAssemblyOrderPositionEscalations"/>.
	/// </summary>
	[DataContract]
	public class SetAssemblyOrderPositionEscalationsResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets a value indicating whether this instance is successful.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is successful; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool IsSuccessful { get; set; }
	}
	#endregion

	#region GetPostCalculation
	/// <summary>
	/// Request for get post calculation
	/// </summary>
	[DataContract]
	public class GetPostCalculationRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The index of the assembly order.
		/// </value>
		[DataMember]
		public long? AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the type of the calculation.
		/// </summary>
		/// <value>
		/// The type of the calculation.
		/// </value>
		[DataMember]
		public CalculationTypes CalculationType { get; set; } = CalculationTypes.WithConsumptedQuantities;
	}

	/// <summary>
	/// Response for get post calculation
	/// </summary>
	[DataContract]
	public class GetPostCalculationResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the compressed data set.
		/// </summary>
		/// <value>
		/// The compressed data set.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion

	#region GetProductionPostingStockLocation

	/// <summary>
	/// Get production posting with assembly order number.
	/// </summary>
	[DataContract]
	public class GetProductionPostingStockLocationRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }
	}

	/// <summary>
	/// Get service response production posting assembly order number
	/// </summary>
	[DataContract]
	public class GetProductionPostingStockLocationResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the lagernummer.
		/// </summary>
		/// <value>
		/// The lagernummer.
		/// </value>
		[DataMember]
		public long? StockNumber { get; set; }

		/// <summary>
		/// Gets or sets the lagerortnummer.
		/// </summary>
		/// <value>
		/// The lagerortnummer.
		/// </value>
		[DataMember]
		public long? StockLocationNumber { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is stock location mandatory.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is stock location mandatory; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool IsStockLocationMandatory { get; set; }

		/// <summary>
		/// Gets or sets the Number of Infocenter events to be used for information about the stock number.
		/// </summary>
		/// <value>
		/// Number of Infocenter events .
		/// </value>
		[DataMember]
		public int? StockNumberUsedInfoDllNr { get; set; }
	}
	#endregion

	#region Get AssemblyOrder For MaterialChange
	/// <summary>
	/// Request for Get AssemblyOrder For MaterialChange by assemblyOrderNumber
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderForMaterialChangeRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }
	}
	/// <summary>
	/// Response for Get AssemblyOrder For MaterialChange.
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderForMaterialChangeResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the compressed data set.
		/// </summary>
		/// <value>
		/// The compressed data set.
		/// </value>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
	}
	#endregion

	#region GetAssemblyOrdersInProgress

	/// <summary>
	/// Request for service <c>GetAssemblyOrdersInProgress</c>.
	/// </summary>
	[DataContract]
	public class GetAssemblyOrdersInProgressRequest : ServiceRequest
	{
	}

	/// <summary>
	/// Response for service <c>GetAssemblyOrdersInProgress</c>.
	/// </summary>
	[DataContract]
	public class GetAssemblyOrdersInProgressResponse : ServiceResponse
	{
		#region Public Properties

		/// <summary>
		/// Gets or sets the assembly orders.
		/// </summary>
		/// <value>
		/// The assembly orders.
		/// </value>
		[DataMember]
		public IEnumerable<AssemblyOrderInProgress> AssemblyOrders { get; set; }
		#endregion
	}

	/// <summary>
	/// Instance of data transfer object for assembly orders in progress.
	/// </summary>
	[DataContract]
	public class AssemblyOrderInProgress
	{
		#region Public Properties

		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "MAPOSINX")]
		public long Index { get; set; }

		/// <summary>
		/// Gets or sets the project number.
		/// </summary>
		/// <value>
		/// The project number.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "PROJEKTNUMMER")]
		public long? ProjectNumber { get; set; }

		/// <summary>
		/// Gets or sets the project name.
		/// </summary>
		/// <value>
		/// The project name.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "PROJEKTNAME")]
		public string ProjectName { get; set; }

		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The assembly order index.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "FAINX")]
		public long AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "FANR")]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the item number.
		/// </summary>
		/// <value>
		/// The item number.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "ARTIKELNUMMER")]
		public string ItemNumber { get; set; }

		/// <summary>
		/// Gets or sets the item description.
		/// </summary>
		/// <value>
		/// The item description.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "BEZEICHNUNG")]
		public string ItemDescription { get; set; }

		/// <summary>
		/// Gets or sets the production cost center number.
		/// </summary>
		/// <value>
		/// The production cost center number.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "MA_NUMMER")]
		public long ProductionCostCenterNumber { get; set; }

		/// <summary>
		/// Gets or sets the production cost center name.
		/// </summary>
		/// <value>
		/// The production cost center name.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "KST_NAME")]
		public string ProductionCostCenterName { get; set; }

		/// <summary>
		/// Gets or sets the employee number.
		/// </summary>
		/// <value>
		/// The employee number.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "MITARBEITERNUMMER")]
		public long EmployeeNumber { get; set; }

		/// <summary>
		/// Gets or sets the employee name.
		/// </summary>
		/// <value>
		/// The employee name.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "MITARBEITER")]
		public string EmployeeName { get; set; }

		/// <summary>
		/// Gets or sets the start date.
		/// </summary>
		/// <value>
		/// The start date.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "VON")]
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// Gets or sets the planned time in hours.
		/// </summary>
		/// <value>
		/// The planned time in hours.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "PLANZEIT")]
		public double PlannedTimeHours { get; set; }

		/// <summary>
		/// Gets or sets the planned time.
		/// </summary>
		/// <value>
		/// The planned time.
		/// </value>
		[DataMember]
		public TimeSpan? PlannedTime { get; set; }

		/// <summary>
		/// Gets or sets the progressed time in hours.
		/// </summary>
		/// <value>
		/// The progressed time in hours.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "ISTZEIT")]
		public double ProgressedTimeHours { get; set; }

		/// <summary>
		/// Gets or sets the progressed time.
		/// </summary>
		/// <value>
		/// The progressed time.
		/// </value>
		[DataMember]
		public TimeSpan? ProgressedTime { get; set; }

		/// <summary>
		/// Gets or sets the escalation reason.
		/// </summary>
		/// <value>
		/// The escalation reason.
		/// </value>
		[DataMember]
		[DbField("MAZEITEN", "ESKALATIONSGRUND")]
		public string EscalationReason { get; set; }
		#endregion
	}

	/// <summary>
	/// Instance of data transfer object for production time recording.
	/// </summary>
	[DataContract]
	public class ProductionTimeRecording
	{
		#region Public Properties

		/// <summary>
		/// Gets or sets the employee number.
		/// </summary>
		/// <value>
		/// The employee number.
		/// </value>
		[DataMember]
		[DbField("X", "MITARBEITERNUMMER")]
		public long EmployeeNumber { get; set; }

		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The assembly order index.
		/// </value>
		[DataMember]
		[DbField("X", "FAINX")]
		public long AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		[DbField("X", "FANR")]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the production cost center number.
		/// </summary>
		/// <value>
		/// The production cost center number.
		/// </value>
		[DataMember]
		[DbField("X", "MA_NUMMER")]
		public long ProductionCostCenterNumber { get; set; }

		/// <summary>
		/// Gets or sets the start date.
		/// </summary>
		/// <value>
		/// The start date.
		/// </value>
		[DataMember]
		[DbField("X", "VON")]
		public DateTime? StartDate { get; set; }

		/// <summary>
		/// Gets or sets the end date.
		/// </summary>
		/// <value>
		/// The end date.
		/// </value>
		[DataMember]
		[DbField("X", "BIS")]
		public DateTime? EndDate { get; set; }

		/// <summary>
		/// Gets or sets the planned time.
		/// </summary>
		/// <value>
		/// The planned time.
		/// </value>
		[DataMember]
		public decimal? PlannedTime { get; set; }

		/// <summary>
		/// Gets or sets the progressed time.
		/// </summary>
		/// <value>
		/// The progressed time.
		/// </value>
		[DataMember]
		public TimeSpan? ProgressedTime { get; set; }

		/// <summary>
		/// Gets or sets the planned quantity.
		/// </summary>
		/// <value>
		/// The planned quantity.
		/// </value>
		[DataMember]
		[DbField("X", "GESAMTMENGE")]
		public decimal? PlannedQuantity { get; set; }

		/// <summary>
		/// Gets or sets the produced quantity.
		/// </summary>
		/// <value>
		/// The produced quantity.
		/// </value>
		[DataMember]
		[DbField("X", "PRODUZIERT")]
		public decimal? ProducedQuantity { get; set; }
		#endregion
	}

	/// <summary>
	/// Instance of shift calendar block list.
	/// </summary>
	public class ShiftCalendarBlockList
	{
		/// <summary>
		/// Gets or sets the remark.
		/// </summary>
		/// <value>
		/// The remark.
		/// </value>
		[DataMember]
		public string Remark { get; set; }

		/// <summary>
		/// Gets or sets the date from.
		/// </summary>
		/// <value>
		/// The date from.
		/// </value>
		[DataMember]
		public DateTime? DateFrom { get; set; }

		/// <summary>
		/// Gets or sets the index.
		/// </summary>
		/// <value>
		/// The index.
		/// </value>
		[DataMember]
		public long Index { get; set; }

		/// <summary>
		/// Gets or sets the date to.
		/// </summary>
		/// <value>
		/// The date to.
		/// </value>
		[DataMember]
		public DateTime? DateTo { get; set; }

		/// <summary>
		/// Gets or sets the day of week.
		/// </summary>
		/// <value>
		/// The day of week.
		/// </value>
		[DataMember]
		public ShiftCalendarDayOfWeekType? DayOfWeek { get; set; }
	}

	/// <summary>
	/// Request for service <c>GetProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class GetProductionTimeRecordingRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the employee number.
		/// </summary>
		/// <value>
		/// The employee number.
		/// </value>
		[DataMember]
		public long EmployeeNumber { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to get the last worked assembly order.
		/// </summary>
		/// <value>
		/// <c>true</c> if [get last worked assembly order]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool GetLastWorkedAssemblyOrder { get; set; }

		/// <summary>
		/// Gets or sets the production cost center number.
		/// </summary>
		/// <value>
		/// The production cost center number.
		/// </value>
		[DataMember]
		public long? ProductionCostCenterNumber { get; set; }

		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The assembly order index.
		/// </value>
		[DataMember]
		public long? AssemblyOrderIndex { get; set; }
	}

	/// <summary>
	/// Response for service <c>GetProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class GetProductionTimeRecordingResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the production time recording.
		/// </summary>
		/// <value>
		/// The production time recording.
		/// </value>
		[DataMember]
		public ProductionTimeRecording ProductionTimeRecording { get; set; }
	}

	/// <summary>
	/// Request for service <c>GetAssemblyOrderProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderProductionTimeRecordingRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }
	}

	/// <summary>
	/// Response for service <c>GetAssemblyOrderProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class GetAssemblyOrderProductionTimeRecordingResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The assembly order index.
		/// </value>
		[DataMember]
		public long? AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the production cost centers.
		/// </summary>
		/// <value>
		/// The production cost centers.
		/// </value>
		[DataMember]
		public IEnumerable<ProductionCostCenter> ProductionCostCenters { get; set; }
	}

	/// <summary>
	/// Request for service <c>StartAssemblyOrderProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class StartProductionTimeRecordingRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the employee number.
		/// </summary>
		/// <value>
		/// The employee number.
		/// </value>
		[DataMember]
		public long EmployeeNumber { get; set; }

		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The assembly order index.
		/// </value>
		[DataMember]
		public long AssemblyOrderIndex { get; set; }

		/// <summary>
		/// Gets or sets the production cost center number.
		/// </summary>
		/// <value>
		/// The production cost center number.
		/// </value>
		[DataMember]
		public long ProductionCostCenterNumber { get; set; }

		/// <summary>
		/// Gets or sets the p2 l settings.
		/// </summary>
		/// <value>
		/// The p2 l settings.
		/// </value>
		[DataMember]
		public Pick2LightSettings Pick2LightSettings { get; set; }
	}

	/// <summary>
	/// Response for service <c>StartAssemblyOrderProductionTimeRecording()</c>.
	/// </summary>
	[DataContract]
	public class StartProductionTimeRecordingResponse : ServiceResponse
	{
		/// <summary>
		/// Gets or sets the planned time.
		/// </summary>
		/// <value>
		/// The planned time.
		/// </value>
		[DataMember]
		public decimal? PlannedTime { get; set; }

		/// <summary>
		/// Gets or sets the progressed time.
		/// </summary>
		/// <value>
		/// The progressed time.
		/// </value>
		[DataMember]
		public TimeSpan? ProgressedTime { get; set; }

		/// <summary>
		/// Gets or sets the assembly order number.
		/// </summary>
		/// <value>
		/// The assembly order number.
		/// </value>
		[DataMember]
		public string AssemblyOrderNumber { get; set; }

		/// <summary>
		/// Gets or sets the planned quantity.
		/// </summary>
		/// <value>
		/// The planned quantity.
		/// </value>
		[DataMember]
		public decimal? PlannedQuantity { get; set; }

		/// <summary>
		/// Gets or sets the produced quantity.
		/// </summary>
		/// <value>
		/// The produced quantity.
		/// </value>
		[DataMember]
		public decimal? ProducedQuantity { get; set; }
	}
	#endregion

	#region StockPosting

	/// <summary>
	/// Request for service <c>StockPosting()</c>.
	/// </summary>
	[DataContract]
	public class StockPostingRequest : ServiceRequest
	{
		/// <summary>
		/// Gets or sets the assembly order index.
		/// </summary>
		/// <value>
		/// The faposindex.
		/// </value>
		[DataMember]
		public long? Faposinx { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [only production posting].
		/// </summary>
		/// <value>
		/// <c>true</c> if [only production posting]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool OnlyProductionPosting { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether [force over production].
		/// </summary>
		/// <value>
		/// <c>true</c> if [force over production]; otherwise, <c>false</c>.
		/// </value>
		[DataMember]
		public bool ForceOverProduction { get; set; }
	}

	/// <summary>
	/// Response for service <c>StockPosting()</c>.
	/// </summary>
	[DataContract]
	public class StockPostingResponse : ServiceResponse
	{
	}
	#endregion
}
