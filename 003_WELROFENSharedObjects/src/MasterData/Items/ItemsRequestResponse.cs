/*
 * Declares the messages exchanged for item master data operations, with no logic beyond plain
 * storage. Request classes derive from ServiceRequest and are paired with responses deriving from
 * ServiceResponse. The exception is UpdateAssemblyItem, whose pair derives from
 * AutomatedTaskServiceRequest and AutomatedTaskServiceResponse. Members marked [DataMember] are
 * what the data contract serializer carries, under their member names. Table-shaped payloads
 * travel as byte arrays named CompressedDataSet, while row-level data uses the plain classes
 * Listtem, FollowUpItemSQL and ItemPackagingUnit. Many responses add no members and report only
 * through what ServiceResponse provides.
 */
using WELROFEN.Globals.Web.Library;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{ 
    #region "SetItemsActiveRequest"

    [DataContract]
    public class SetItemsActiveRequest : ServiceRequest
    {
        /// <summary>
        /// Each string key maps to one bool. A dictionary cannot hold a key twice, so a request
        /// carries at most one value per key.
        /// </summary>
        [DataMember]
        public Dictionary<string, bool> Items { get; set; }
    }

    #endregion

    #region "SetItemsActiveResponse"

    /// <summary>
    /// Adds no members, so the outcome reaches the caller only through the members inherited from
    /// ServiceResponse.
    /// </summary>
    [DataContract]
    public class SetItemsActiveResponse : ServiceResponse
    {
    }

    #endregion

    #region AddOrUpdateSimilarItemsRequest

    [DataContract]
    public class AddOrUpdateSimilarItemsRequest : ServiceRequest
    {
        /// <summary>
        /// The payload is an opaque byte array. Nothing in this class compresses, decompresses or
        /// checks it, so sender and receiver must agree on its format.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region AddOrUpdateSimilarItemsResponse

    [DataContract]
    public class AddOrUpdateSimilarItemsResponse : ServiceResponse
    {
    }

    #endregion

    #region AddOrUpdateWarrantyTypesRequest

    [DataContract]
    public class AddOrUpdateWarrantyTypesRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region AddOrUpdateWarrantyTypesResponse

    [DataContract]
    public class AddOrUpdateWarrantyTypesResponse : ServiceResponse
    {
    }

    #endregion

    #region ChangeItemNumberRequest

    [DataContract]
    public class ChangeItemNumberRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumberOld { get; set; }

        [DataMember]
        public string ItemNumberNew { get; set; }

        /// <summary>
        /// MergeItemNumbers is a plain flag sent with both numbers. This class does not check that
        /// ItemNumberOld and ItemNumberNew are set or differ.
        /// </summary>
        [DataMember]
        public bool MergeItemNumbers { get; set; }
    }

    #endregion

    #region ChangeItemNumberResponse

    [DataContract]
    public class ChangeItemNumberResponse : ServiceResponse
    {
    }

    #endregion

    #region DeleteSuggestedItemsByCriteriaRequest

    [DataContract]
    public class DeleteSuggestedItemsByCriteriaRequest : ServiceRequest
    {
        /// <summary>
        /// Indizes is a public field rather than a property. The data contract serializer carries
        /// both, and a null list arrives as null, not as an empty list.
        /// </summary>
        [DataMember]
        public List<long> Indizes;
    }

    #endregion

    #region DeleteSuggestedItemsByCriteriaResponse

    [DataContract]
    public class DeleteSuggestedItemsByCriteriaResponse : ServiceResponse
    {
    }

    #endregion

    #region DeleteSupplierItemsRequest

    [DataContract]
    public class DeleteSupplierItemsRequest : ServiceRequest
    {
        /// <summary>
        /// Same shape as Indizes above but under another name. Because no DataMember Name is given,
        /// the member name is the serialized element name, so renaming it changes the message
        /// format.
        /// </summary>
        [DataMember]
        public List<long> Indexes { get; set; }
    }

    #endregion

    #region DeleteSupplierItemsResponse

    [DataContract]
    public class DeleteSupplierItemsResponse : ServiceResponse
    {
    }

    #endregion

    #region DeleteSimilarItemsRequest

    [DataContract]
    public class DeleteSimilarItemsRequest : ServiceRequest
    {
        /// <summary>
        /// Indexe, like Indexes and Indizes, is part of the contract by its exact spelling.
        /// </summary>
        [DataMember]
        public List<long> Indexe { get; set; }
    }

    #endregion

    #region DeleteSimilarItemsResponse

    [DataContract]
    public class DeleteSimilarItemsResponse : ServiceResponse
    {
    }

    #endregion

    #region DeleteWarrantyTypesRequest

    [DataContract]
    public class DeleteWarrantyTypesRequest : ServiceRequest
    {
        [DataMember]
        public List<long> Indexe { get; set; }
    }

    #endregion

    #region DeleteWarrantyTypesResponse

    [DataContract]
    public class DeleteWarrantyTypesResponse : ServiceResponse
    {
    }

    #endregion

    #region DeletePackagingUnitRequest

    [DataContract]
    public class DeletePackagingUnitRequest : ServiceRequest
    {
        [DataMember]
        public string PackagingUnit { get; set; }

        /// <summary>
        /// Inx is nullable, so a request can name the packaging unit by text alone and leave Inx
        /// unset.
        /// </summary>
        [DataMember]
        public Int64? Inx { get; set; }
    }

    #endregion

    #region DeletePackagingUnitResponse

    [DataContract]
    public class DeletePackagingUnitResponse : ServiceResponse
    {
    }

    #endregion

    #region GetFollowUpItemsForSqlRequest

    [DataContract]
    public class GetFollowUpItemsForSqlRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// CustomerNumber is nullable, so a lookup can be sent with the item number alone.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; } 
    }

    #endregion

    #region GetFollowUpItemsForSqlResponse

    [DataContract]
    public class GetFollowUpItemsForSqlResponse : ServiceResponse
    {
        /// <summary>
        /// Holds FollowUpItem objects, a different type from the FollowUpItemSQL row class declared
        /// further down.
        /// </summary>
        [DataMember]
        public List<FollowUpItem> FollowUpItems { get; set; }
    }

    #endregion

    #region GetGroupingsRequest

    /// <summary>
    /// Has no members of its own; everything it sends comes from ServiceRequest.
    /// </summary>
    [DataContract]
    public class GetGroupingsRequest : ServiceRequest
    {
    }

    #endregion

    #region GetGroupingsResponse

    [DataContract]
    public class GetGroupingsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region GetImageFileTypeAssignmentRequest

    [DataContract]
    public class GetImageFileTypeAssignmentRequest : ServiceRequest
    {
    }

    #endregion

    #region GetImageFileTypeAssignmentResponse

    [DataContract]
    public class GetImageFileTypeAssignmentResponse : ServiceResponse
    {
    }

    #endregion

    #region GetItemNumbersFromWhereStatementRequest

    [DataContract]
    public class GetItemNumbersFromWhereStatementRequest : ServiceRequest
    {
        /// <summary>
        /// Carries a condition as free text. This class neither parses nor restricts it.
        /// </summary>
        [DataMember]
        public string WhereStatement { get; set; }
    }

    #endregion

    #region GetItemNumbersFromWhereStatementResponse

    [DataContract]
    public class GetItemNumbersFromWhereStatementResponse : ServiceResponse
    {
        /// <summary>
        /// A null list and an empty list are distinct on the wire, so callers may see either when
        /// no numbers are returned.
        /// </summary>
        [DataMember]
        public List<string> ItemNumbers { get; set; }
    }

    #endregion

    #region GetItemVariantAssignmentRequest

    [DataContract]
    public class GetItemVariantAssignmentRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }

    #endregion

    #region GetItemVariantAssignmentResponse

    [DataContract]
    public class GetItemVariantAssignmentResponse : ServiceResponse
    {
        /// <summary>
        /// Returns an item number under the same member name that the request uses.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
    }

    #endregion

    #region GetNewEanRequest

    [DataContract]
    public class GetNewEanRequest : ServiceRequest
    {
    }

    #endregion

    #region GetNewEanResponse

    [DataContract]
    public class GetNewEanResponse : ServiceResponse
    {
        /// <summary>
        /// The number is returned as a string, so leading zeros survive that a numeric type would
        /// drop.
        /// </summary>
        [DataMember]
        public string EanNumber { get; set; }
    }

    #endregion    

    #region GetPriceFromSpecialStockRequest

    [DataContract]
    public class GetPriceFromSpecialStockRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Starts as NaN so that an unset stock number differs from 0. NaN never equals itself, so
        /// test it with double.IsNaN, not ==. The data contract serializer skips field
        /// initializers, so a message that omits StockNumber yields 0.0 rather than NaN.
        /// </summary>
        private double _StockNumber = double.NaN;

        /// <summary>
        /// Nummer vom Sonderlager
        /// </summary>
        [DataMember]
        public double StockNumber
        {
            get { return _StockNumber; }
            set { _StockNumber = value; }
        }

        /// <summary>
        /// A null PurchasePrice means no price was given. The nullable type keeps that apart from a
        /// price of 0.
        /// </summary>
        private decimal? _PurchasePrice;

        /// <summary>
        /// EK
        /// </summary>
        [DataMember]
        public decimal? PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
    }

    #endregion

    #region GetPriceFromSpecialStockResponse

    [DataContract]
    public class GetPriceFromSpecialStockResponse : ServiceResponse
    {
        /// <summary>
        /// Null when no price is returned, as distinct from a price of 0.
        /// </summary>
        [DataMember]
        public decimal? PurchasePrice { get; set; }
    }

    #endregion

    #region GetSimilarItemsRequest

    [DataContract]
    public class GetSimilarItemsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }

    #endregion

    #region GetSimilarItemsResponse

    [DataContract]
    public class GetSimilarItemsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region AddOrUpdateSuggestedItemsByCriteriaRequest

    [DataContract]
    public class AddOrUpdateSuggestedItemsByCriteriaRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region AddOrUpdateSuggestedItemsByCriteriaResponse

    [DataContract]
    public class AddOrUpdateSuggestedItemsByCriteriaResponse : ServiceResponse
    {
    }

    #endregion

    #region GetSuggestedItemsByCriteriaRequest

    [DataContract]
    public class GetSuggestedItemsByCriteriaRequest : ServiceRequest
    {
        /// <summary>
        /// Each criterion below is nullable or a reference type, so any unset criterion arrives as
        /// null.
        /// </summary>
        [DataMember]
        public long? ItemMainGroup { get; set; }

        [DataMember]
        public long? ItemAssortement { get; set; }

        [DataMember]
        public long? ItemGroup { get; set; }

        [DataMember]
        public long? ItemSeries { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// An array of strings; null and a zero-length array are both possible and are not the same
        /// on the wire.
        /// </summary>
        [DataMember]
        public string[] Statistics { get; set; }

        [DataMember]
        public string SuggestedItem { get; set; }
    }

    #endregion

    #region GetSuggestedItemsByCriteriaResponse

    [DataContract]
    public class GetSuggestedItemsByCriteriaResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region GetSuggestedItemsRequest

    [DataContract]
    public class GetSuggestedItemsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is false whenever the caller does not set it.
        /// </summary>
        [DataMember]
        public bool GetSuggestedItemsByCriteria { get; set; }
    }

    #endregion

    #region GetSuggestedItemsResponse

    [DataContract]
    public class GetSuggestedItemsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    #endregion

    #region UnlockItemsRequest

    [DataContract]
    public class UnlockItemsRequest : ServiceRequest
    {
        /// <summary>
        /// The list of item indexes to unlock. An empty list names no item.
        /// </summary>
        [DataMember]
        public List<long> ItemIndizes { get; set; }
    }

    #endregion

    #region UnlockItemsResponse

    [DataContract]
    public class UnlockItemsResponse : ServiceResponse
    {
    }

    #endregion

    #region UpdateWithoutProductionStockTransferRequest

    [DataContract]
    public class UpdateWithoutProductionStockTransferRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// NewValue is a nullable bool and so has three states, true, false and null. A receiver
        /// must handle null as a case of its own.
        /// </summary>
        [DataMember]
        public bool? NewValue { get; set; }

        /// <summary>
        /// ForceUpdate defaults to false when not set.
        /// </summary>
        [DataMember]
        public bool ForceUpdate { get; set; }
    }
    #endregion

    #region UpdateWithoutProductionStockTransferResponse

    [DataContract]
    public class UpdateWithoutProductionStockTransferResponse : ServiceResponse
    {
        /// <summary>
        /// Only a flag comes back; the text of any message is not part of this response.
        /// </summary>
        [DataMember]
        public bool ShowMessage { get; set; }
    }
    #endregion

    #region CalculateAssemblyItemWeightRequest

    [DataContract]
    public class CalculateAssemblyItemWeightRequest : ServiceRequest
    {
        [DataMember]
        public string ParentItemNumber { get; set; }
    }

    #endregion

    #region CalculateAssemblyItemWeightResponse

    [DataContract]
    public class CalculateAssemblyItemWeightResponse : ServiceResponse
    {
        /// <summary>
        /// Both weights are nullable, so a response can leave one or both without a value.
        /// </summary>
        [DataMember]
        public decimal? NetWeight { get; set; }

        [DataMember]
        public decimal? GrossWeight { get; set; }
    }

    #endregion

    #region DeleteAssemblyItemsRequest

    [DataContract]
    public class DeleteAssemblyItemsRequest : ServiceRequest
    {
        [DataMember]
        public string ParentItemNumber { get; set; }

        /// <summary>
        /// ChildIndexes identify rows by index, while the parent is named by its item number.
        /// </summary>
        [DataMember]
        public List<long> ChildIndexes { get; set; }
    }

    #endregion

    #region DeleteAssemblyItemsResponse

    [DataContract]
    public class DeleteAssemblyItemsResponse : ServiceResponse
    {
    }

    #endregion

    /// <summary>
    /// Row of an assembly as sent in UpdateAssemblyItemRequest.ChildItems. It has no
    /// [DataContract], so the data contract serializer carries all of its public read/write
    /// properties, and renaming one changes the message.
    /// </summary>
    public class Listtem
    {
        public Int64? Inx { get; set; }

        public string ParentItemNumber { get; set; }

        public string ChildItemNumber { get; set; }

        /// <summary>
        /// Globals here resolves to WELROFEN.SharedObjects.Globals.
        /// </summary>
        public Globals.ListItemType? ListItemType { get; set; }

        public bool AutoConsumption { get; set; }

        /// <summary>
        /// AutoConsumption and IsFixedQuantity are plain bools, so they read false when never set;
        /// only the nullable members can say "not given".
        /// </summary>
        public bool IsFixedQuantity { get; set; }

        public Int64? StockNumber { get; set; }

        public Int64? ServiceCatalogNumber { get; set; }

        public Int64? PriceLeadingStockNumber { get; set; }

        public string Reference { get; set; }

        public decimal? Quantity { get; set; }

        public bool IsTechOk { get; set; }

        public string VariantFlag { get; set; }

        /// <summary>
        /// RowNumber is an int? while the other numbers here are Int64?, so mixing them needs a
        /// conversion.
        /// </summary>
        public int? RowNumber { get; set; }

        public Int64? WorkingProcessInx { get; set; }

        public Int64? WorkingProcessCostCenter { get; set; }

        public bool WithoutProductionStockTransfer { get; set; }

        public string InspectionValues { get; set; }

		public Int64? ConsumptionStock { get; set; }

		public string LongText { get; set; }
    }

	/// <summary>
	/// Plain row type with no serializer attributes. Index is a non-nullable long, so an unset
	/// instance reports 0, unlike the nullable Quantity and Percent.
	/// </summary>
	public class FollowUpItemSQL
	{
		public long Index { get; set; }

		public string ItemNumber { get; set; }

		public decimal? Quantity { get; set; }

		public bool IsFixed { get; set; }

		public bool IsMandatory { get; set; }

		public decimal? Percent { get; set; }
	}

   
    #region GetFollowUpItemsSQLRequest

    [DataContract]
    public class GetFollowUpItemsSQLRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
    #endregion

    #region GetFollowUpItemsSQLResponse

    [DataContract]
    public class GetFollowUpItemsSQLResponse : ServiceResponse
    {
		/// <summary>
		/// Same opaque byte-array payload as the other CompressedDataSet members.
		/// </summary>
		[DataMember]
		public byte[] CompressedDataSet { get; set; }
    }
    #endregion

    #region AddOrUpdateFollowUpItemsSQLRequest
    /// <summary>
    /// Request Object AddOrUpdateFollowUpItemsSQLRequest
    /// </summary>

    public class AddOrUpdateFollowUpItemsSQLRequest : ServiceRequest
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion

    #region AddOrUpdateFollowUpItemsSQLResponse

    [DataContract]
    public class AddOrUpdateFollowUpItemsSQLResponse : ServiceResponse
    {
    }
    #endregion

    #region DeleteFollowUpItemsSQLRequest

    /// <summary>
    /// Request Object DeleteFollowUpItemsSQLRequest
    /// </summary>
    public class DeleteFollowUpItemsSQLRequest : ServiceRequest
	{
		[DataMember]
		public List<long> Indexe { get; set; }
	}
    #endregion

    #region DeleteFollowUpItemsSQLResponse

    /// <summary>
    /// Response Object DeleteFollowUpItemsSQLResponse
    /// </summary>
    [DataContract]
    public class DeleteFollowUpItemsSQLResponse : ServiceResponse
	{
	}
    #endregion

    #region GetDialuxULDFileRequest

    [DataContract]
	public class GetDialuxULDFileRequest : ServiceRequest
	{
		/// <summary>
		/// Looks up by item number only.
		/// </summary>
		[DataMember]
		public string ItemNumber { get; set; }
	}
    #endregion

    #region GetDialuxULDFileResponse
    /// <summary>
    /// Response Object GetDialuxULDFileResponse
    /// </summary>
    [DataContract]
    public class GetDialuxULDFileResponse : ServiceResponse
	{
		/// <summary>
		/// The file content comes back as raw bytes, with no file name or type alongside it.
		/// </summary>
		[DataMember]
		public byte[] ULDFile { get; set; }
	}
    #endregion

    #region MoveLastPriceToAveragePriceRequest
    /// <summary>
    /// Request Object MoveLastPriceToAveragePriceRequest
    /// </summary>
    [DataContract]
	public class MoveLastPriceToAveragePriceRequest : ServiceRequest
	{
		/// <summary>
		/// Where is free text passed as is; this class does not check or restrict it.
		/// </summary>
		[DataMember]
		public string Where { get; set; }
	}
    #endregion

    #region MoveLastPriceToAveragePriceResponse

    [DataContract]
    public class MoveLastPriceToAveragePriceResponse : ServiceResponse
	{
	}
    #endregion

    #region UpdateAssemblyItemRequest

    /// <summary>
    /// Derives from AutomatedTaskServiceRequest rather than ServiceRequest, unlike the other
    /// requests here, so it also carries whatever that base adds.
    /// </summary>
    [DataContract]
    public class UpdateAssemblyItemRequest : AutomatedTaskServiceRequest
    {
        [DataMember]
        public string ParentItemNumber { get; set; }

        /// <summary>
        /// IsTechnicalApproved and IsSequentialAssembly are nullable, so a request can leave either
        /// one unset.
        /// </summary>
        [DataMember]
        public bool? IsTechnicalApproved { get; set; }

        [DataMember]
        public bool? IsSequentialAssembly { get; set; }

        /// <summary>
        /// Each child row is a Listtem. An empty list and a null list are distinct on the wire.
        /// </summary>
        [DataMember]
        public List<Listtem> ChildItems { get; set; }
    }

    #endregion

    #region UpdateAssemblyItemResponse

    [DataContract]
    public class UpdateAssemblyItemResponse : AutomatedTaskServiceResponse
    {
    }

    #endregion

    #region UpdateSingleValuesRequest

    [DataContract]
    public class UpdateSingleValuesRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// The values are typed object, so the data contract serializer must be able to resolve
        /// each runtime type it meets. Unlike a dictionary, a list of pairs can name the same field
        /// more than once.
        /// </summary>
        [DataMember]
        public List<KeyValuePair<Enums.UpdateSingleValueField, object>> Values { get; set; }
    }

    #endregion

    #region UpdateSingleValuesResponse

    [DataContract]
    public class UpdateSingleValuesResponse : ServiceResponse
    {
        /// <summary>
        /// Tells whether anything changed; a false value can follow a request whose values matched
        /// what was there.
        /// </summary>
        [DataMember]
        public bool HasModified { get; set; }
    }

    #endregion

    /// <summary>
    /// Request Object AddDocumentsToItemExtendedRequest
    /// </summary>
    #region AddDocumentsToItemExtendedRequest


    [DataContract]
    public class AddDocumentsToItemExtendedRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string Remark1 { get; set; }

        [DataMember]
        public string Remark2 { get; set; }

        [DataMember]
        public string Remark3 { get; set; }

        /// <summary>
        /// FileType is a non-nullable int, so it is 0 when the caller does not set it.
        /// </summary>
        [DataMember]
        public int FileType { get; set; }

        [DataMember]
        public string MimeDescription { get; set; }


        /// <summary>
        /// These flags are bool?, so each can be true, false or left unset, unlike FileType.
        /// </summary>
        [DataMember]
        public bool? Internet { get; set; }

        [DataMember]
        public bool? AssemblyOrderCheck { get; set; }

        [DataMember]
        public bool? AssemblyOrderPackaging { get; set; }

        [DataMember]
        public bool? Production { get; set; }

        [DataMember]
        public bool? HoldQuantity { get; set; }

        [DataMember]
        public string ProductionArea { get; set; }
    }

    
    #endregion

    #region AddDocumentsToItemExtendedResponse

    [DataContract]
    public class AddDocumentsToItemExtendedResponse : ServiceResponse
    {	
    }

    #endregion
    #region DeleteItemPackagingUnitRequest

    [DataContract]
    public class DeleteItemPackagingUnitRequest : ServiceRequest
    {
        /// <summary>
        /// Identifies the row by Inx only, unlike DeletePackagingUnitRequest, which also carries a
        /// packaging unit name.
        /// </summary>
        [DataMember]
        public Int64? Inx { get; set; }
    }

    #endregion

    #region DeleteItemPackagingUnitResponse
    [DataContract]
    public class DeleteItemPackagingUnitResponse : ServiceResponse
    {
    }

    #endregion

    #region ItemPackagingUnit

    /// <summary>
    /// Marked [Serializable] rather than [DataContract]. Serializers that honor this attribute
    /// write the storage behind every property, so every member here becomes part of the serialized
    /// form.
    /// </summary>
    [Serializable]
    public class ItemPackagingUnit
    {
        public Int64? Inx { get; set; }

        public string ItemNumber { get; set; }

        public string PackagingUnit { get; set; }

        /// <summary>
        /// Content and the size values are nullable decimals, so 0 and "not given" stay apart.
        /// </summary>
        public decimal? Content { get; set; }

        public decimal? Length { get; set; }

        public decimal? Width { get; set; }

        public decimal? Depth { get; set; }

        public string EAN { get; set; }

        public decimal? Weight { get; set; }

        /// <summary>
        /// Both volumes are plain settable values. Nothing here derives them from Length, Width and
        /// Depth or keeps them in step with each other.
        /// </summary>
        public decimal? VolumeCubicFeet { get; set; }

        public decimal? VolumeCubicMeter { get; set; }

        /// <summary>
        /// The creation and change stamps are settable like any other member; this class does not
        /// fill them in.
        /// </summary>
        public DateTime? CreationDate { get; set; }

        public string CreationUser { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public string ModifiedUser { get; set; }
    }

    #endregion

    #region RemoveVariantsRequest

    [DataContract]
    public class RemoveVariantsRequest : ServiceRequest
    {
        /// <summary>
        /// Names the item by number only.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
    }

    #endregion

    #region RemoveVariantsResponse

    [DataContract]
    public class RemoveVariantsResponse : ServiceResponse
    {
    }

    #endregion

    #region MoveGrossPricesRequest

    [DataContract]
    public class MoveGrossPricesRequest : ServiceRequest
    {
        /// <summary>
        /// Both price classes are nullable. This class does not check that they are set or that
        /// they differ.
        /// </summary>
        [DataMember]
        public int? FromPriceClass { get; set; }

        [DataMember]
        public int? ToPriceClass { get; set; }

        /// <summary>
        /// Where is free text passed as is; this class does not check or restrict it.
        /// </summary>
        [DataMember]
        public string Where { get; set; }
    }

    #endregion

    #region MoveGrossPricesResponse

    [DataContract]
    public class MoveGrossPricesResponse : ServiceResponse
    {
    }

    #endregion
}
