namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    /// <summary>
    /// Copy takes a nullable profile number, while get, delete and update require a non-nullable
    /// one.
    /// </summary>
    [DataContract()]
    public class CopyDispoManagerProfileRequest :
        ServiceRequest
    {
        /// <summary>
        /// The ProfileNumber to copy. 
        /// </summary>
        [DataMember()]
        public double? ProfileNumber { get; set; }
    }

    /// <summary>
    /// A missing ProfileNumber element deserializes to 0.0, which is indistinguishable from an
    /// explicit zero.
    /// </summary>
    [DataContract()]
    public class GetDispoManagerProfileRequest :
        ServiceRequest
    {
        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }
    }

    [DataContract()]
    public class DeleteDispoManagerProfileRequest :
        ServiceRequest
    {
        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }


    }


    /// <summary>
    /// The profile contents travel compressed. A null array and an empty array are different on the
    /// wire.
    /// </summary>
    [DataContract()]
    public class UpdateDispoManagerProfileRequest :
        ServiceRequest
    {
        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }

        /// <summary>
        /// Specifies the CompressedDataSet.
        /// </summary>
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Parameters for one replenishment planning run. Most selections are lists or nullable values,
    /// so null reaches the service when a filter is not set.
    /// </summary>
    [DataContract()]
    public class ExecuteDispoManagerRequest :
        ServiceRequest
    {
        #region Fields

        /// <summary>
        /// Backing field for LoggingLevel. Left unset, it holds the enum value 0, because no
        /// initializer runs on deserialization.
        /// </summary>
        private ProtocolLevel _loggingLevel;
        #endregion


        /// <summary>
        /// Specifies the ProfileNumber.
        /// </summary>
        [DataMember()]
        public double ProfileNumber { get; set; }

        /// <summary>
        /// Specifies the SupplierNumber.
        /// </summary>
        [DataMember()]
        public List<double> SupplierNumber { get; set; }

        /// <summary>
        /// Specifies the Manufacturer.
        /// </summary>
        [DataMember()]
        public List<string> Manufacturer { get; set; }

        /// <summary>
        /// Specifies the MainGroupNumber.
        /// </summary>
        [DataMember()]
        public List<double> MainGroupNumber { get; set; }

        /// <summary>
        /// Specifies the AssortmentNumber.
        /// </summary>
        [DataMember()]
        public List<double> AssortmentNumber { get; set; }

        /// <summary>
        /// Specifies the GroupNumber.
        /// </summary>
        [DataMember()]
        public List<double> GroupNumber { get; set; }

        /// <summary>
        /// Specifies the RowNumber.
        /// </summary>
        [DataMember()]
        public List<double> RowNumber { get; set; }

        /// <summary>
        /// Specifies the User1.
        /// </summary>
        [DataMember()]
        public string User1 { get; set; }

        /// <summary>
        /// Specifies the User2.
        /// </summary>
        [DataMember()]
        public string User2 { get; set; }

        /// <summary>
        /// Specifies the User3.
        /// </summary>
        [DataMember()]
        public string User3 { get; set; }

        /// <summary>
        /// Specifies the Graphic1.
        /// </summary>
        [DataMember()]
        public string Graphic1 { get; set; }

        /// <summary>
        /// Specifies the Graphic2.
        /// </summary>
        [DataMember()]
        public string Graphic2 { get; set; }

        /// <summary>
        /// Specifies the Graphic3.
        /// </summary>
        [DataMember()]
        public string Graphic3 { get; set; }

        /// <summary>
        /// Specifies the Query.
        /// </summary>
        [DataMember()]
        public string Query { get; set; }

        /// <summary>
        /// Specifies the ItemDiscountGroup.
        /// </summary>
        [DataMember()]
        public long? ItemDiscountGroup { get; set; }

        /// <summary>
        /// Specifies the UseStockAvailabiltySign.
        /// </summary>
        [DataMember()]
        public bool UseStockAvailabiltySign { get; set; }

        /// <summary>
        /// The spelling "Availabilty" is part of the wire contract; renaming the property changes
        /// the element name.
        /// </summary>
        [DataMember()]
        public List<String> AvailabiltySign { get; set; }
        [DataMember()]
        public List<String> ListSign { get; set; }

        /// <summary>
        /// This flag and MultiCondition are sent independently; the service decides how they
        /// interact.
        /// </summary>
        [DataMember()]
        public bool ItemsWithoutMultiCondition { get; set; }
        [DataMember()]
        public string MultiCondition { get; set; }


        /// <summary>
        /// Specifies the CumulateAllStocks.
        /// </summary>
        [DataMember()]
        public bool CumulateAllStocks { get; set; }

        /// <summary>
        /// Specifies the StockNumberCumulate.
        /// </summary>
        [DataMember()]
        public double? StockNumberCumulate { get; set; }
        /// <summary>
        /// Specifies the WithLockedItems.
        /// </summary>
        [DataMember()]
        public bool WithLockedItems { get; set; }

        /// <summary>
        /// Specifies the WithSuspendedItems.
        /// </summary>
        [DataMember()]
        public bool WithSuspendedItems { get; set; }

        /// <summary>
        /// Specifies the WithPassThroughItems.
        /// </summary>
        [DataMember()]
        public bool WithPassThroughItems { get; set; }

        /// <summary>
        /// Specifies the NegativOrderQuantity.
        /// </summary>
        [DataMember()]
        public bool NegativOrderQuantity { get; set; }

        /// <summary>
        /// Specifies the WithIncompleteItems.
        /// </summary>
        [DataMember()]
        public bool WithIncompleteItems { get; set; }

        /// <summary>
        /// Specifies the AssemblyItems.
        /// </summary>
        [DataMember()]
        public bool? AssemblyItems { get; set; }

        /// <summary>
        /// Specifies the WithVariantCheck.
        /// </summary>
        [DataMember()]
        public bool WithVariantCheck { get; set; }

        /// <summary>
        /// Specifies the StockNumber.
        /// </summary>
        [DataMember()]
        public List<double> StockNumber { get; set; }

        /// <summary>
        /// Specifies the WithAllProjectStocks.
        /// </summary>
        [DataMember()]
        public bool WithAllProjectStocks { get; set; }

        /// <summary>
        /// Specifies the OtherStockNumber.
        /// </summary>
        [DataMember()]
        public List<double> OtherStockNumber { get; set; }

        /// <summary>
        /// Specifies the AvailabiltySignCoverage.
        /// </summary>
        [DataMember()]
        public string AvailabiltySignCoverage { get; set; }

        /// <summary>
        /// Specifies the supplierEnum.
        /// </summary>
        [DataMember()]
        public ExecuteDispoManagerSupplierEnum supplierEnum { get; set; }

        /// <summary>
        /// These enum lists serialize only values defined in the enum; an undefined value makes
        /// serialization fail.
        /// </summary>
        [DataMember()]
        public List<ExecuteDispoManagerInclusionEnum> InclusionTypes { get; set; }

        /// <summary>
        /// Null and empty lists reach the service as different values.
        /// </summary>
        [DataMember()]
        public List<ExecuteDispoManagerCalculateEnum> CalculationTypes { get; set; }

        /// <summary>
        /// Specifies if to use the main supplier from the articles.
        /// </summary>
        [DataMember()]
        public bool MainSupplier { get; set; }

        /// <summary>
        /// Specifies the PurchasePriceFromOrder.
        /// </summary>
        [DataMember()]
        public bool PurchasePriceFromOrder { get; set; }

        /// <summary>
        /// Specifies the OrderDateFrom.
        /// </summary>
        [DataMember()]
        public DateTime? OrderDateFrom { get; set; }

        /// <summary>
        /// Specifies the OrderDateTo.
        /// </summary>
        [DataMember()]
        public DateTime? OrderDateTo { get; set; }

        /// <summary>
        /// Specifies the DeliveryDateFrom.
        /// </summary>
        [DataMember()]
        public DateTime? DeliveryDateFrom { get; set; }

        /// <summary>
        /// Specifies the DeliveryDateTo.
        /// </summary>
        [DataMember()]
        public DateTime? DeliveryDateTo { get; set; }

        /// <summary>
        /// Specifies the PurchaseOrderDateFrom.
        /// </summary>
        [DataMember()]
        public DateTime? PurchaseOrderDateFrom { get; set; }

        /// <summary>
        /// Specifies the PurchaseOrderDateTo.
        /// </summary>
        [DataMember()]
        public DateTime? PurchaseOrderDateTo { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderStartDateFrom.
        /// </summary>
        [DataMember()]
        public DateTime? AssemblyOrderStartDateFrom { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderStartDateTo.
        /// </summary>
        [DataMember()]
        public DateTime? AssemblyOrderStartDateTo { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderStartDate2From.
        /// </summary>
        [DataMember()]
        public DateTime? AssemblyOrderStartDate2From { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderStartDate2To.
        /// </summary>
        [DataMember()]
        public DateTime? AssemblyOrderStartDate2To { get; set; }

        /// <summary>
        /// Specifies the WithStockQuantities.
        /// </summary>
        [DataMember()]
        public bool WithStockQuantities { get; set; }

        /// <summary>
        /// Specifies the WithOpenOrders.
        /// </summary>
        [DataMember()]
        public bool WithOpenOrders { get; set; }

        /// <summary>
        /// Specifies the WithoutDeliveredQuantities.
        /// </summary>
        [DataMember()]
        public bool WithoutDeliveredQuantities { get; set; }

        /// <summary>
        /// Specifies the WithCommissionedQuantities.
        /// </summary>
        [DataMember()]
        public bool WithCommissionedQuantities { get; set; }

        /// <summary>
        /// Specifies the WithPlannedOrders.
        /// </summary>
        [DataMember()]
        public bool WithPlannedOrders { get; set; }

        /// <summary>
        /// Specifies the WithFrameOrders.
        /// </summary>
        [DataMember()]
        public bool WithFrameOrders { get; set; }

        /// <summary>
        /// Specifies the WithOpenPurchaseOrders.
        /// </summary>
        [DataMember()]
        public bool WithOpenPurchaseOrders { get; set; }

        /// <summary>
        /// Specifies the WithFramePurchaseOrders.
        /// </summary>
        [DataMember()]
        public bool WithFramePurchaseOrders { get; set; }

        /// <summary>
        /// Specifies the WithOpenStockTransfers.
        /// </summary>
        [DataMember()]
        public bool WithOpenStockTransfers { get; set; }

        /// <summary>
        /// Specifies the WithOpenAssemblyOrders.
        /// </summary>
        [DataMember()]
        public bool WithOpenAssemblyOrders { get; set; }

        /// <summary>
        /// Specifies the WithSumProductionStocks.
        /// </summary>
        [DataMember()]
        public bool WithSumProductionStocks { get; set; }

        /// <summary>
        /// Specifies the WithPlannedAssemblyOrders.
        /// </summary>
        [DataMember()]
        public bool WithPlannedAssemblyOrders { get; set; }

        /// <summary>
        /// Specifies the StockRelatedAssemblyOrder.
        /// </summary>
        [DataMember()]
        public bool StockRelatedAssemblyOrder { get; set; }

        /// <summary>
        /// Specifies the AssemblyRequirementFromOrders.
        /// </summary>
        [DataMember()]
        public bool AssemblyRequirementFromOrders { get; set; }

        /// <summary>
        /// Specifies the AssemblyRequirementFromAssemblyOrders.
        /// </summary>
        [DataMember()]
        public bool AssemblyRequirementFromAssemblyOrders { get; set; }

        /// <summary>
        /// Specifies the AssemblyRequirementFromLinConsumption.
        /// </summary>
        [DataMember()]
        public bool AssemblyRequirementFromLinConsumption { get; set; }

        /// <summary>
        /// Specifies the AssemblyStockNumber.
        /// </summary>
        [DataMember()]
        public double? AssemblyStockNumber { get; set; }

        /// <summary>
        /// Specifies the SelectedStockNumber.
        /// </summary>
        [DataMember()]
        public bool SelectedStockNumber { get; set; }

        /// <summary>
        /// Specifies the MaterialRequirement.
        /// </summary>
        [DataMember()]
        public bool MaterialRequirement { get; set; }

        /// <summary>
        /// Specifies the OrganisationUnits.
        /// </summary>
        [DataMember()]
        public List<double> OrganisationUnits { get; set; }

        /// <summary>
        /// Specifies the LogFileName.
        /// </summary>
        [DataMember()]
        public string LogFileName { get; set; }

        /// <summary>
        /// Specifies the LoggingLevel.
        /// </summary>
        [DataMember()]
        public ProtocolLevel LoggingLevel
        {
            // A plain accessor pair over the backing field, with no validation of the enum value.
            get
            {
                return _loggingLevel;
            }
            set
            {
                _loggingLevel = value;
            }
        }

        /// <summary>
        /// Specifies the WeeksForLinearConsumption.
        /// </summary>
        [DataMember()]
        public double? WeeksForLinearConsumption { get; set; }

        /// <summary>
        /// Specifies the RangeDays.
        /// </summary>
        [DataMember()]
        public int? RangeDays { get; set; }

        /// <summary>
        /// Specifies the UpToRangeDays.
        /// </summary>
        [DataMember()]
        public int? UpToRangeDays { get; set; }

        /// <summary>
        /// Specifies the JustLinearItems.
        /// </summary>
        [DataMember()]
        public bool JustLinearItems { get; set; }

        /// <summary>
        /// Specifies the UserOrgUnit.
        /// </summary>
        [DataMember()]
        public double UserOrgUnit { get; set; }

        /// <summary>
        /// Specifies the SeparatOrderRow.
        /// </summary>
        [DataMember()]
        public bool SeparatOrderRow { get; set; }

        /// <summary>
        /// Specifies the DisposalCodes.
        /// </summary>
        [DataMember()]
        public List<string> DisposalCodes { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderDefaultCategory.
        /// </summary>
        [DataMember()]
        public string AssemblyOrderDefaultCategory { get; set; }

        /// <summary>
        /// Specifies the AssemblyOrderDeliveryDateFromMaterialCoverage.
        /// </summary>
        [DataMember()]
        public bool AssemblyOrderDeliveryDateFromMaterialCoverage { get; set; }

        /// <summary>
        /// Specifies the UpdateHistotyPurchasePrices.
        /// </summary>
        [DataMember()]
        public bool UpdateHistotyPurchasePrices { get; set; }

        /// <summary>
        /// Specifies the PurchasePriceFromOrderDate.
        /// </summary>
        [DataMember()]
        public DateTime? PurchasePriceFromOrderDate { get; set; }
        /// <summary>
        /// Nullable bool with three states: null, true and false, where null means the element was
        /// not sent.
        /// </summary>
        [DataMember()]
        public bool? SpareParts { get; set; }

        /// <summary>
        /// Specifies the WithoutOpenProjectStockTransfers.
        /// </summary>
        [DataMember()]
        public bool WithoutOpenProjectStockTransfers { get; set; }
    }
}
