#region using

using System.ServiceModel;
using System.ServiceModel.Activation;
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.WorkFlow;
using System.Diagnostics.CodeAnalysis;
using WELROFEN.Globals.Enumerations.MasterData.Items;
using WELROFEN.SharedObjects.TC.Common;
using WELROFEN.SmartMethods;
using System.Collections.Generic;

#endregion

namespace WELROFEN.SharedObjects.MasterData.Items
{
    #region ItemMaintenance

    /// <summary>
    /// ItemMaintenanceService Request
    /// </summary>
    [DataContract]
    public class ItemMaintenanceRequest : ServiceRequest
    {
        #region private members

        /// <summary>
        /// The enum is not nullable. A request that never sets StockQuantityType sends the enum's 0
        /// value, which cannot be told apart from an explicit choice of that member.
        /// </summary>
        private StockQuantityTypeEnum _StockQuantityType;

        #endregion private members

        #region public properties

        /// <summary>
        /// Name of the key field
        /// </summary>
        [DataMember]
        public string Key { get; set; }

        /// <summary>
        /// Value of the key field
        /// </summary>
        [DataMember]
        public object Value { get; set; }

        /// <summary>
        /// Stocknumber to set the stockquantities for stocknumber
        /// </summary>
        [DataMember]
        public long? StockNumber { get; set; }

        /// <summary>
        /// StockQuantityType to set the stockquantities for stocknumber
        /// </summary>
        [DataMember]
        public StockQuantityTypeEnum StockQuantityType
        {
            get { return _StockQuantityType; }
            set { _StockQuantityType = value; }
        }

        /// <summary>
        /// Where condition
        /// </summary>
        [DataMember]
        public string Where { get; set; }

        /// <summary>
        /// True if nulls are to be allowed for updating the record
        /// </summary>
        [DataMember]
        public bool AllowNulls { get; set; }

        #endregion
    }

    /// <summary>
    /// ItemMaintenanceService Response
    /// </summary>
    [DataContract]
    public class ItemMaintenanceResponse : ServiceResponse
    {
        // empty
    }

    #endregion ItemMaintenance

    #region GetItemPriceClassValues

    /// <summary>
    /// GetItemPriceValuesService Request
    /// </summary>
    [DataContract]
    public class GetItemPriceClassValuesRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// Itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// QuantityUnit
        /// </summary>
        [DataMember]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// Suppliernumber
        /// </summary>
        [DataMember]
        public long? SupplierNumber { get; set; }

        #endregion
    }

    /// <summary>
    /// GetItemPriceValuesService Response
    /// </summary>
    [DataContract]
    public class GetItemPriceClassValuesResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// SalesPrices for each pricestep
        /// </summary>
        [DataMember]
        public List<decimal?> SalesPrices { get; set; }

        /// <summary>
        /// Itempricestructure: is it groupitem
        /// </summary>
        [DataMember]
        public bool IsGroupItem { get; set; }

        /// <summary>
        /// Itempricestructure: is it pricelistitem
        /// </summary>
        [DataMember]
        public bool IsPriceListItem { get; set; }

        /// <summary>
        /// Itempricestructure: itemstockquantityunit
        /// </summary>
        [DataMember]
        public string StockQuantityUnit { get; set; }

        /// <summary>
        /// Suppliername
        /// </summary>
        [DataMember]
        public string SupplierName { get; set; }

        #endregion
    }

    #endregion GetItemPriceClassValues

    #region GetWarrantyTypes

    /// <summary>
    /// SuppressMessage affects only the code analysis report for CA1506, class coupling; it has no
    /// runtime or serialization effect. The request carries nothing beyond the members of
    /// ServiceRequest.
    /// </summary>
    [DataContract]
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public class GetWarrantyTypesRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetWarrantyTypesResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: compressed datasetvalue for returning dataset of the query result
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }
    #endregion GetWarrantyTypes

    #region ItemProfilingMultiEdit

    #region Serializable Classes

    /// <summary>
    /// The formatter for [Serializable] types stores the compiler-generated backing fields, whose
    /// names derive from the property names. Renaming Key or Value therefore breaks reading data
    /// written under the old names. The runtime type held in Value must itself be serializable, or
    /// serialization throws SerializationException.
    /// </summary>
    [Serializable]
    public class ItemProfilingMultiEditAdditionalUpdateValue
    {
        public ItemProfilingMultiEditAdditionalColumns Key { get; set; }
        public object Value { get; set; }
    }
    #endregion Serializable Classes

    #region RenameProfilingCriteria

    ///<summary>
    ///  RenameProfilingCriteriaRequest Service Request
    ///</summary>
    public class RenameProfilingCriteriaRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// Code of profiling criterion
        /// </summary>
        [DataMember]
        public int Code { get; set; }

        /// <summary>
        /// Current name of profiling criterion
        /// </summary>
        [DataMember]
        public string CurrentCriteriaName { get; set; }

        /// <summary>
        /// New name of profiling criterion
        /// </summary>
        [DataMember]
        public string NewCriteriaName { get; set; }

        #endregion
    }

    ///<summary>
    /// RenameProfilingCriteriaResponse Service Response
    ///</summary>
    public class RenameProfilingCriteriaResponse : ServiceResponse
    {
        //empty
    }

    #endregion RenameProfilingCriteria

    #endregion ItemProfilingMultiEdit

    #region AddOrUpdateForeignItemNumbers

    [DataContract]
    public class AddOrUpdateForeignItemNumbersRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: List of ForeignItemNumber that needs to be added or updated.
        /// </summary>
        [DataMember]
        public List<ForeignItemNumber> ItemNumbers { get; set; }

        #endregion

    }
    /// <summary>
    /// Entries are nullable, so a position in Indizes can carry no index at all. Readers must check
    /// HasValue before using one.
    /// </summary>
    [DataContract]
    public class AddOrUpdateForeignItemNumbersResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: List of generated ForeignItemNumber Index for newly added ForeignItemNumbers.
        /// </summary>
        [DataMember]
        public List<long?> Indizes { get; set; }

        #endregion


    }

    #endregion AddOrUpdateForeignItemNumbers

    #region ApplyRevisionItem
    [DataContract]
    public class ApplyRevisionItemRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// Itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// All items from the item revision table that do not correspond to the item table are updated
        /// </summary>
        [DataMember]
        public bool AllItems { get; set; }
        #endregion
    }
    [DataContract]
    public class ApplyRevisionItemResponse : ServiceResponse
    {
        //empty
    }
    #endregion ApplyRevisionItem

    #region DeleteForeignItemNumbers

    /// <summary>
    /// Indizes is List&lt;long&gt;, while AddOrUpdateForeignItemNumbersResponse returns
    /// List&lt;long?&gt;. Null entries from that response must be left out before they are passed
    /// here; reading .Value of a null entry throws InvalidOperationException.
    /// </summary>
    [DataContract]
    public class DeleteForeignItemNumbersRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: List of ForeignItemNumbers indices that needs to be deleted.
        /// </summary>
        [DataMember]
        public List<long> Indizes { get; set; }

        /// <summary>
        /// sharedobjects: number of the item whose ForeignItemNumbers need to be deleted
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        #endregion

    }
    [DataContract]
    public class DeleteForeignItemNumbersResponse : ServiceResponse
    {
        //empty
    }

    #endregion DeleteForeignItemNumbers

    #region DivisionItems

    #region GetDivisionItems

    [DataContract]
    public class GetDivisionItemsRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: ItemGroupNumber of filtered division items
        /// </summary>
        [DataMember]
        public long? GroupNumber { get; set; }

        #endregion

    }
    [DataContract]
    public class GetDivisionItemsResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: compressed datasetvalue for returning dataset of the query result
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion

    }

    #endregion GetDivisionItems

    #region AddOrUpdateDivisionItems

    [DataContract]
    public class AddOrUpdateDivisionItemsRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: Datasetvalue for division items to be updated or added. if the index is
        /// empty, insert will be performed
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }

    [DataContract]
    public class AddOrUpdateDivisionItemsResponse : ServiceResponse
    {
        // empty
    }

    #endregion AddOrUpdateDivisionItems

    #region DeleteDivisionItems

    [DataContract]
    public class DeleteDivisionItemsRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: collection of division item indices to be deleted.
        /// </summary>
        [DataMember]
        public List<long> Indexe { get; set; }


        #endregion
    }

    [DataContract]
    public class DeleteDivisionItemsResponse : ServiceResponse
    {
        // empty
    }



    #endregion DeleteDivisionItems

    #endregion DivisionItems

    #region CostSurchargeItems

    #region Get Cost Surcharge Items

    [DataContract]
    public class GetCostSurchargeItemsRequest : ServiceRequest
    {
    }
    [DataContract]
    public class GetCostSurchargeItemsResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: compressed datasetvalue for returning dataset of the query result
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }

    #endregion GetCostSurchargeItems

    #endregion CostSurchargeItems

    #region ForeignItemNumber

    [DataContract]
    public class ForeignItemNumber
    {
        #region public properties

        /// <summary>
        /// sharedobjects: ForeignItemNumber index
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// sharedobjects: New ForeignItemNumber index
        /// </summary>
        [DataMember]
        public long? NewIndex { get; set; }

        /// <summary>
        /// sharedobjects: Item number
        /// </summary>
        [DataMember]
        public string Number { get; set; }

        /// <summary>
        /// sharedobjects: Foreign item number
        /// </summary>
        [DataMember]
        public string ForeignNumber { get; set; }

        /// <summary>
        /// sharedobjects: type of foreign item
        /// </summary>
        [DataMember]
        public string Type { get; set; }

        #endregion

    }

    #endregion ForeignItemNumber

    #region FollowUpItems

    public class FollowUpItem
    {
        #region public properties
        /// <summary>
        /// Index of FollowUp Item Row
        /// </summary>
        public long Index { get; set; }

        /// <summary>
        /// Itemnumber of FollowUp Item
        /// </summary>
        public string ItemNumber { get; set; }

        /// <summary>
        /// Type of FollowUp Item
        /// </summary>
        public FollowUpItemType FollowUpItemType { get; set; }

        /// <summary>
        /// Quantity of FollowUp Item
        /// </summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Boolean whether Quantity is Fixed
        /// </summary>
        public bool IsFixed { get; set; }

        /// <summary>
        /// Boolean whether Item is Mandatory
        /// </summary>
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Scale Surcharge Percent
        /// </summary>
        public decimal? Percent { get; set; }

        /// <summary>
        /// Item details 
        /// </summary>
        public FullItemData Item { get; set; }
        #endregion
    }

    public class GetFollowUpItemsForSeriesRequest : ServiceRequest
    {
        #region public properties
        /// <summary>
        /// Itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// CustomerNumber 
        /// </summary>
        [DataMember]
        public long CustomerNumber { get; set; }

        /// <summary>
        /// Amount
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// Current OrgUnit for checking scale surcharges
        /// </summary>
        [DataMember]
        public int? OUNumber { get; set; }
        #endregion
    }

    /// <summary>
    /// The property is typed IEnumerable, so a deferred LINQ query assigned here is only enumerated
    /// when the response is serialized. Anything it reads, such as an open connection, must still
    /// be usable at that point.
    /// </summary>
    public class GetFollowUpItemsForSeriesResponse : ServiceResponse
    {
        #region public properties
        /// <summary>
        /// IEnumerable with FollowUpItems
        /// </summary>
        [DataMember]
        public IEnumerable<FollowUpItem> FollowUpItems { get; set; }
        #endregion
    }

    #endregion FollowUpItems

    #region ItemPackaginUnits

    [DataContract]
    public class GetItemPackagingUnitsRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// itemnumber of item for which the packaging units will be retrieved
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// treu, if the packaging units may be compressed
        /// </summary>
        [DataMember]
        public bool SupportsCompression { get; set; }

        #endregion

    }

    /// <summary>
    /// PackagingUnits and CompressedPackagingUnits are both data members, and either may be null. A
    /// reader has to check each one rather than assume which form was sent.
    /// </summary>
    [DataContract]
    public class GetItemPackagingUnitsResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// ItemNumber of the current item
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// packaging units for current item
        /// </summary>
        [DataMember]
        public List<ItemPackagingUnit> PackagingUnits { get; set; }

        /// <summary>
        /// compressed datasetvalue for returning dataset of the query result
        /// </summary>
        [DataMember]
        public byte[] CompressedPackagingUnits { get; set; }

        #endregion

    }



    #endregion ItemPackaginUnits

    #region ItemProfilingMultiEdit

    [DataContract]
    public class GetItemProfilingDataForMultiEditRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// collection of item indices to be edited
        /// </summary>
        [DataMember]
        public List<long> ItemIndizes { get; set; }

        /// <summary>
        /// true, if the Dataset can be compessed for transportation
        /// </summary>
        [DataMember]
        public bool UseCompression { get; set; }

        /// <summary>
        /// List of ItemProfilingMultiEditAdditionalColumns which should be present in result
        /// Dataset
        /// </summary>
        [DataMember]
        public List<ItemProfilingMultiEditAdditionalColumns> AdditionalColumns { get; set; }


        #endregion

    }
    /// <summary>
    /// Both DataSet and CompressedDataSet are data members and both travel, null ones as empty nil
    /// elements. A DataSet is written as XML including its schema, and a byte[] goes as base64
    /// text. Readers have to check which of the two is filled. The same holds for
    /// ItemSearchCategories and CompressedItemSearchCategories.
    /// </summary>
    [DataContract]
    public class GetItemProfilingDataForMultiEditResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// contains Dataset with itemnumbers, itemtexts and ProfilingCriterion Values whose edit permission
        /// is set in config value
        /// </summary>
        [DataMember]
        public System.Data.DataSet DataSet { get; set; }

        /// <summary>
        /// contains compressed Dataset with itemnumbers, itemtexts and ProfilingCriterion Values whose edit permission
        /// is set in config value
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// ProfilingItems in Search Categories
        /// </summary>
        [DataMember]
        public List<ItemProfilingMultiEditSearchCategory> ItemSearchCategories { get; set; }

        /// <summary>
        /// Compressed ProfilingItems in Search Categories
        /// </summary>
        [DataMember]
        public byte[] CompressedItemSearchCategories { get; set; }

        /// <summary>
        /// is true, when one or more items of this request are locked by other processes.
        /// </summary>
        [DataMember]
        public bool ContainsLockedItems { get; set; }

        #endregion
    }

    #region Serializable Classes

    /// <summary>
    /// Same [Serializable] rule: every auto-property here is stored through its backing field, so
    /// renaming, adding or removing one changes the stored shape for both ends.
    /// </summary>
    [Serializable]
    public class ItemProfilingMultiEditProfilingItem
    {
        public long CriterionInx { get; set; }
        public string CriterionKey { get; set; }
        public string CriterionDescription { get; set; }
        public string DisplayColumnName { get; set; }
        public string ValueColumnName { get; set; }
        public string ShownColumnName { get; set; }
        public bool AllowMultipleValues { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsIdentityMandatory { get; set; }
        public bool IsUpperCase { get; set; }
        public ItemProfilingCriterionType DataType { get; set; }
    }

    /// <summary>
    /// Both lists are stored through their backing fields. Their element types must be serializable
    /// too, and either list may be null if it was never assigned.
    /// </summary>
    [Serializable]
    public class ItemProfilingMultiEditSearchCategory
    {
        public string SearchCategoryKey { get; set; }
        public List<ItemProfilingMultiEditProfilingItem> ProfilingItems { get; set; }
        public List<ProfilingCriterionDefaultValue> ProfilingDefaultValues { get; set; }
    }
    #endregion Serializable Classes

    #endregion ItemProfilingMultiEdit

    #region ItemSuppliers

    #region GetCompanyItemPrices
    [DataContract]
    public class GetCompanyItemPricesRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        #endregion
    }

    [DataContract]
    public class GetCompanyItemPricesResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// datasetvalue with priceclass values for company item
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }

    #endregion GetCompanyItemPrices
    #region CopyItemSupplier

    [DataContract]
    public class CopyItemSupplierRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// index of supplieritem which will be copied
        /// </summary>
        [DataMember]
        public long? SourceSupplierItemInx { get; set; }

        /// <summary>
        /// suppliernumber of target supplieritem
        /// </summary>
        [DataMember]
        public long? TargetSupplierNumber { get; set; }

        /// <summary>
        /// itemnumber of target supplieritem
        /// </summary>
        [DataMember]
        public string TargetSupplierItemNumber { get; set; }

        #endregion
    }

    [DataContract]
    public class CopyItemSupplierResponse : ServiceResponse
    {
        //empty
    }

    #endregion CopyItemSupplier

    #region DeleteOUItem

    /// <summary>
    /// Indices travel as double here, while most other requests use long, so the 2^53 limit applies
    /// when converting. Casting NaN to long gives an unspecified value unchecked and throws
    /// OverflowException in a checked context.
    /// </summary>
    [DataContract]
    public class DeleteOUItemRequest : ServiceRequest
    {
        /// <summary>
        /// item indices
        /// </summary>
        [DataMember]
        public List<double> InxList { get; set; }
    }

    [DataContract]
    public class DeleteOUItemResponse : ServiceResponse
    {
        //empty
    }

    #endregion DeleteOUItem


    #endregion ItemSuppliers

    #region FieldConfigurator

    /// <summary>
    /// FieldConfigurator Request
    /// </summary>
    [DataContract]
    public class FieldConfiguratorRequest : ServiceRequest
    {
        #region public properties
        /// <summary>
        /// itemnumbers
        /// </summary>
        [DataMember]
        public List<string> ItemNumbers { get; set; }

        /// <summary>
        /// Itemindizes
        /// </summary>
        [DataMember]
        public List<long> ItemIndexes { get; set; }

        /// <summary>
        /// where condition to load items
        /// </summary>
        [DataMember]
        public string WhereCondition { get; set; }

        #endregion
    }

    /// <summary>
    /// FieldConfigurator Response
    /// </summary>
    [DataContract]
    public class FieldConfiguratorResponse : ServiceResponse
    {
        //emtpy
    }
    #endregion FieldConfigurator

    #region CopyItem

    /// <summary>
    /// CopyItem Service Request
    /// </summary>
    [DataContract]
    public class CopyItemRequest : AutomatedTaskServiceRequest
    {
        #region public properties
        /// <summary>
        /// Itemnumber of item to be copied
        /// </summary>
        [DataMember]
        public string SourceItemNumber { get; set; }

        /// <summary>
        /// New ItemNumber for copied item
        /// </summary>
        [DataMember]
        public string NewItemNumber { get; set; }

        /// <summary>
        /// New Supplier Itemnumber for copied item
        /// </summary>
        [DataMember]
        public string NewSupplierItemNumber { get; set; }

        /// <summary>
        /// stockquantity unit for new Item
        /// </summary>
        [DataMember]
        public string StockQuantityUnit { get; set; }

        /// <summary>
        /// true, if Prices from Supplier are to be copied to new Item
        /// </summary>
        [DataMember]
        public bool WithPrices { get; set; }

        /// <summary>
        /// true, if all suppliers should be copied to preferred supplier
        /// </summary>
        [DataMember]
        public bool WithAllSuppliers { get; set; }

        /// <summary>
        /// true, if foreign item texts are to be copied to new item
        /// </summary>
        [DataMember]
        public bool WithForeignItemTexts { get; set; }

        /// <summary>
        /// true, if pictures and cad files are to be copied to new item
        /// </summary>
        [DataMember]
        public bool WithPictures { get; set; }

        /// <summary>
        /// If true, Profiling Criteria of item should be copied to new item
        /// </summary>
        [DataMember]
        public bool? WithItemProfiling { get; set; }

        /// <summary>
        /// If true, Item LongTexts will be copied to new item
        /// </summary>
        [DataMember]
        public bool? WithItemLongtext { get; set; }

        /// <summary>
        /// If true, item memo field will be copied to new item
        /// </summary>
        [DataMember]
        public bool? WithInfoText { get; set; }


        #endregion
    }

    /// <summary>
    /// CopyItem Service Response
    /// </summary>
    [DataContract]
    public class CopyItemResponse : AutomatedTaskServiceResponse
    {
        //empty
    }
    #endregion CopyItem

    #region GetFullItemData

    #region public classes
    /// <summary>
    /// class for full itemdata, contains compressed dataset with full item data,
    /// defaultfields, datasetversion, companyrule configurationcode for item version and companyrule configurationcode for superversion.
    /// </summary>
    public class FullItemData
    {
        /// <summary>
        /// ItemInx starts as double.NaN, so an instance whose index was never assigned can be told
        /// apart from one with index 0. NaN never compares equal to anything, itself included, so
        /// "ItemInx == double.NaN" is always false; test with double.IsNaN.
        /// </summary>
        private double _ItemInx = double.NaN;
        private string _ItemNumber;
        private string _ItemType;

        /// <summary>
        /// compressed dataset for complete item data
        /// </summary>
        [DataMember]
        public byte[] dsFullItemDataCompressed { get; set; }

        /// <summary>
        /// itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber
        {
            get { return _ItemNumber; }
            set { _ItemNumber = value; }
        }

        /// <summary>
        /// item index
        /// </summary>
        [DataMember]
        public double ItemInx
        {
            // A double holds every integer exactly only up to 2^53 = 9,007,199,254,740,992. Beyond
            // that, converting an index between long and double loses digits:
            // 9,007,199,254,740,993 comes back as ...992.
            get { return _ItemInx; }
            set { _ItemInx = value; }
        }

        /// <summary>
        /// itemtype
        /// </summary>
        [DataMember]
        public string ItemType
        {
            get { return _ItemType; }
            set { _ItemType = value; }
        }
    }
    #endregion public classes

    public class GetFullItemDataRequest : ServiceRequest
    {
        /// <summary>
        /// if not null, contain the number of the entity
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// if true then the control is initialized
        /// </summary>
        [DataMember]
        public bool Init { get; set; }
    }

    public class GetFullItemDataResponse : ServiceResponse
    {
        /// <summary>
        /// full itemdata
        /// </summary>
        [DataMember]
        public FullItemData FullItemData { get; set; }
    }


    #endregion

    #region ItemExists

    /// <summary>
    /// As with GetWarrantyTypesRequest, the CA1506 suppression only affects code analysis.
    /// ItemExists defaults to false, so an unset response reads as "item does not exist".
    /// </summary>
    [DataContract]
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public class ItemExistsResponse : ServiceResponse
    {
        #region public properties
        /// <summary>
        /// true, if item exists
        /// </summary>
        [DataMember]
        public bool ItemExists { get; set; }
        #endregion
    }

    /// <summary>
    /// The suppression only affects code analysis; the request carries just ItemNumber beyond the
    /// base members.
    /// </summary>
    [DataContract]
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    public class ItemExistsRequest : ServiceRequest
    {
        #region public properties
        /// <summary>
        /// ItemNumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
        #endregion
    }
    #endregion

    #region ForeignItemNumber

    [DataContract]
    public class GetForeignItemNumbersResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: List of ForeignItemNumber.
        /// </summary>
        [DataMember]
        public List<ForeignItemNumber> ItemNumbers { get; set; }

        #endregion

    }

    [DataContract]
    public class GetForeignItemNumbersRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: Item number
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// sharedobjects: Filter Where condition
        /// </summary>
        [DataMember]
        public string WhereCondition { get; set; }

        #endregion

    }

    #endregion

    #region GetPriceListItems

    /// <summary>
    /// CustomerNumber is not nullable, so a request that never sets it sends 0.
    /// </summary>
    [DataContract]
    public class GetPriceListItemsRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects:Where clause to be included in calling stored procedure of item price list
        /// </summary>
        [DataMember]
        public string Where { get; set; }

        /// <summary>
        /// sharedobjects: displayed language index
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// sharedobjects: Customer Number
        /// </summary>
        [DataMember]
        public Double CustomerNumber { get; set; }

        #endregion
    }

    [DataContract]
    public class GetPriceListItemsRespone : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: compressed Dataset to be returned
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }

    #endregion GetPriceListItems

    #region GetItemSuppliers

    [DataContract]
    public class GetItemSuppliersRequest : ServiceRequest
    {
        #region private members

        /// <summary>
        /// SupplierNumber is a double here, while other requests in this file carry supplier
        /// numbers as long. Values move between them exactly only up to 2^53.
        /// </summary>
        private double? _SupplierNumber;

        #endregion private members

        #region public properties

        /// <summary>
        /// sharedobjects: Item number of item for which suppliers list is required.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }


        /// <summary>
        /// SupplierNumber
        /// </summary>
        [DataMember]
        public double? SupplierNumber
        {
            get { return _SupplierNumber; }
            set { _SupplierNumber = value; }
        }

        /// <summary>
        /// sharedobjects: Whether it is a FormInit
        /// </summary>
        [DataMember]
        public bool Init { get; set; }

        /// <summary>
        /// sharedobjects: Item numbers of items for which suppliers list is required.
        /// </summary>
        [DataMember]
        public List<string> ItemNumbers { get; set; }

        #endregion

    }
    [DataContract]
    public class GetItemSuppliersRespone : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: compressed Dataset to be returned
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        #endregion
    }

    #endregion GetItemSuppliers

    #region ValidateItemMasterDataForm

    /// <summary>
    /// class for itemmaintenance: default values to be checked
    /// </summary>
    [DataContract]
    public class ValidateItemMasterDataFormRequest : ServiceRequest
    {
        /// <summary>
        /// collection of valuepairs containing values for Dynamic SQL to check for default values
        /// </summary>
        [DataMember]
        public List<DefaultValueCheck> DefaultValuesToCheck { get; set; }

        /// <summary>
        /// Container for details on value to be checked
        /// </summary>
        [DataContract]
        public struct DefaultValueCheck
        {
            /// <summary>
            /// Name of the control
            /// </summary>
            [DataMember]
            public string ControlName { get; set; }

            /// <summary>
            /// Value to be checked
            /// </summary>
            [DataMember]
            public string Value { get; set; }

            /// <summary>
            /// Name of the table to be checked
            /// </summary>
            [DataMember]
            public string TableName { get; set; }

            /// <summary>
            /// Name of the column to be checked
            /// </summary>
            [DataMember]
            public string ColumnName { get; set; }

            /// <summary>
            /// Addition checks for Entities with OU modules
            /// </summary>
            [DataMember]
            public string[] AdditionalWhere { get; set; }
        }
    }

    #endregion ValidateItemMasterDataForm

    #region UpdateCurrencyRateInSupplierMasterData

    [DataContract]
    public class UpdateCurrencyRateInSupplierMasterDataRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// Contains the old sum's currency
        /// </summary>
        [DataMember]
        public List<string> Currencies { get; set; }

        #endregion
    }

    #endregion UpdateCurrencyRateInSupplierMasterData

    #region ProposeItemNumber

    [DataContract]
    public class ProposeItemNumberResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// sharedobjects: itemnumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        #endregion
    }

    ///<summary>
    /// ProposeItemnumberRequest Service Request
    ///</summary>
    [DataContract]
    public class ProposeItemNumberRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// sharedobjects: maingroupnumber
        /// </summary>
        [DataMember]
        public double? MainGroupNumber { get; set; }

        /// <summary>
        /// sharedobjects: assortmentnumber
        /// </summary>
        [DataMember]
        public double? AssortmentNumber { get; set; }

        /// <summary>
        /// sharedobjects: groupnumber
        /// </summary>
        [DataMember]
        public double? GroupNumber { get; set; }

        /// <summary>
        /// sharedobjects: rownumber
        /// </summary>
        [DataMember]
        public double? RowNumber { get; set; }


        #endregion
    }
    #endregion ProposeItemNumber

    #region CreateRevisionItem

    /// <summary>
    /// ItemIndex is a double like FullItemData.ItemInx, so the same 2^53 limit applies when it is
    /// converted to a long index.
    /// </summary>
    [DataContract]
    public class CreateRevisionItemResponse : ServiceResponse
    {
        #region public properties

        /// <summary>
        /// Gets or sets the item number.
        /// </summary>
        /// <value>The item number.</value>
        [DataMember]
        public string ItemNumber { get; set; }

      
        /// <summary>
        /// Gets or sets the item index.
        /// </summary>
        /// <value>The item index.</value>
        [DataMember]
        public double? ItemIndex { get; set; }
        #endregion
    }

    ///<summary>
    /// CreateRevisionItemRequest Service Request
    ///</summary>
    [DataContract]
    public class CreateRevisionItemRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// Gets or sets the item number.
        /// </summary>
        /// <value>The item number.</value>
        [DataMember]
        public string ItemNumber { get; set; }

        #endregion
    }
    #endregion CreateRevisionItem

    #region GetItemProfiling

    [DataContract]
    public class ItemSearchCategory
    {
        #region Mandatory

        #region public properties

        [DataMember]
        public string Key { get; set; }
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// Ordering is nullable. Comparer&lt;int?&gt;.Default sorts null before any value, so in an
        /// ascending sort a category without Ordering comes first, even before one with -1.
        /// </summary>
        [DataMember]
        public int? Ordering { get; set; }

        #endregion

        #endregion

        #region Optional

        #region public properties

        /// <summary>
        /// Criteria sits in the optional part, so readers have to check for null before iterating.
        /// </summary>
        [DataMember]
        public List<ItemProfilingCriterion> Criteria { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// The property names are the wire element names. Members without an explicit Order are written
    /// in alphabetical order, so renaming one changes the contract for sender and receiver alike.
    /// </summary>
    [DataContract]
    public class ItemProfilingCriterion
    {
        #region Mandatory

        #region public properties

        [DataMember]
        public string DisplayValue { get; set; }
        [DataMember]
        public string CriterionKey { get; set; }
        /// <summary>
        /// CriterionIndex is a non-nullable long, so a criterion built without it carries 0.
        /// </summary>
        [DataMember]
        public long CriterionIndex { get; set; }
        [DataMember]
        public string CriterionName { get; set; }
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// The nullable flags have three states. "if (c.IsMandatory)" does not compile; "== true"
        /// and GetValueOrDefault() both treat null as false, which merges "not given" with false.
        /// </summary>
        [DataMember]
        public bool? MultipleValuesAllowed { get; set; }
        [DataMember]
        public string UpperCriterionKey { get; set; }
        /// <summary>
        /// Sort follows the same rule as ItemSearchCategory.Ordering: a criterion without Sort
        /// comes first in an ascending sort.
        /// </summary>
        [DataMember]
        public int? Sort { get; set; }
        [DataMember]
        public bool? IsMandatory { get; set; }
        [DataMember]
        public bool? IsUpperCase { get; set; }
        /// <summary>
        /// Type is a non-nullable enum, so an unset criterion carries the enum's 0 value.
        /// </summary>
        [DataMember]
        public ItemProfilingCriterionType Type { get; set; }
        [DataMember]
        public bool? MatchingValuesOnly { get; set; }

        #endregion

        #endregion

        #region Optional

        #region public properties

        [DataMember]
        public string Group { get; set; }
        /// <summary>
        /// SubCriterias nests criteria to any depth. IsReference is not set on this contract, so
        /// unless the serializer is created with reference preservation, a criterion reachable from
        /// its own SubCriterias makes serialization fail. The graph has to stay a tree.
        /// </summary>
        [DataMember]
        public List<ItemProfilingCriterion> SubCriterias { get; set; }
        [DataMember]
        public long? ColorCode { get; set; }
        /// <summary>
        /// Width, ColumnNumber and ColorCode are nullable. "Not given" stays null here rather than
        /// being sent as 0.
        /// </summary>
        [DataMember]
        public int? Width { get; set; }
        [DataMember]
        public int? ColumnNumber { get; set; }

        /// <summary>
        /// Location is a reference type and may be null, in which case no position travels at all.
        /// </summary>
        [DataMember]
        public CriterionPosition Location { get; set; }

        /// <summary>
        /// HierarchicalInput and IsFreetext are plain bools, so a sender that never sets them sends
        /// false. Unlike the nullable flags above, "not given" cannot be told apart from false.
        /// </summary>
        [DataMember]
        public bool HierarchicalInput { get; set; }

        [DataMember]
        public bool IsFreetext { get; set; }

        /// <summary>
        /// PanelName has no [DataMember] in a [DataContract] class, so DataContractSerializer never
        /// writes it. On the receiving side it is always null and has to be filled locally.
        /// </summary>
        public string PanelName { get; set; }

        #endregion

        #endregion
    }

    /// <summary>
    /// CriterionPosition has no [DataContract], so DataContractSerializer serializes all of its
    /// public read/write properties implicitly. Every public property added here joins the wire
    /// format.
    /// </summary>
    public class CriterionPosition
    {
        /// <summary>
        /// Row and Column are plain ints, so a Location that is present always carries both, with 0
        /// when never set.
        /// </summary>
        public int Row { get; set; }
        public int Column { get; set; }
    }

    ///<summary>
    /// GetItemProfilingRequest Service Request
    ///</summary>
    [DataContract]
    public class GetItemProfilingRequest : ServiceRequest
    {
        #region public properties

        /// <summary>
        /// ItemNumber
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Current UI Language
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// Profiling Criteria should be treated as hierarchical
        /// </summary>
        [DataMember]
        public bool UseHierarchy { get; set; }
        #endregion
    }

    #endregion GetItemProfiling
}
