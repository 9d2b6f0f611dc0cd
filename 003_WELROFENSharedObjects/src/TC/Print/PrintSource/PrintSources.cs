/*
 * Defines the serializable request and response contracts for print sources. Each report kind
 * pairs a request derived from BasePrintSourceRequest, which carries its selection parameters,
 * with a response derived from BasePrintSourceResponse. The base response holds the printable data
 * as a compressed byte array. A service fills that array with SetPrintSource from a DataSet, and a
 * client restores it with GetPrintSource, so both sides rely on the same Functions compress and
 * uncompress pair. Ten of the responses add nothing to that inherited array, while the real-cost
 * and device-sheet responses carry a second CompressedDataSet that the helper methods do not
 * touch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class CargoListRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// Unlike most keys in this file, this one is not nullable, so an unset value arrives as 0
        /// rather than null.
        /// </summary>
        [DataMember]
        public long CargoListNo { get; set; }
    }

    [DataContract]
    public class CargoListResponse : BasePrintSourceResponse
    {
    }

    /// <summary>
    /// Selects inventory lists, a date range and stock numbers, then narrows items by four criteria
    /// lists. Each criteria list has a matching boolean Print flag, sent as its own member, so the
    /// list and its flag are set independently.
    /// </summary>
    [DataContract]
    public class CumulativeInventoryListRequest : BasePrintSourceRequest
    {
        [DataMember]
        public CumulativeInventoryListPrintLevel PrintLevel { get; set; }

        [DataMember]
        public List<long> InventoryLists { get; set; }
        /// <summary>
        /// Both range bounds are nullable, so a caller can leave either one unset.
        /// </summary>
        [DataMember]
        public DateTime? DateFrom { get; set; }
        [DataMember]
        public DateTime? DateTo { get; set; }

        [DataMember]
        public List<long> StockNumberList { get; set; }

        [DataMember]
        public List<string> ItemMainGroup { get; set; }
        [DataMember]
        public bool ItemMainGroupPrint { get; set; }

        [DataMember]
        public List<string> ItemAssortment { get; set; }
        [DataMember]
        public bool ItemAssortmentPrint { get; set; }

        [DataMember]
        public List<string> ItemGroup { get; set; }
        [DataMember]
        public bool ItemGroupPrint { get; set; }

        [DataMember]
        public List<string> ItemSeries { get; set; }
        [DataMember]
        public bool ItemSeriesPrint { get; set; }

        [DataMember]
        public ValuationTypeEnum ValuationType { get; set; }

        /// <summary>
        /// Nested in the request, so other code refers to it as
        /// CumulativeInventoryListRequest.ValuationTypeEnum. Each member is tagged with a DllNumber
        /// attribute, and ValuationType defaults to AverageCostPrice, the zero value.
        /// </summary>
        public enum ValuationTypeEnum
        {
            [DllNumber(3148)] AverageCostPrice,
            [DllNumber(3152)] AveragePurchasePrice
        }
    }

    [DataContract]
    public class CumulativeInventoryListResponse : BasePrintSourceResponse
    {
    }

    [DataContract]
    public class RealCostEntryForOrderRequest : BasePrintSourceRequest
    {
        [DataMember]
        public Int64? OrderNumber { get; set; }
    }
    /// <summary>
    /// CompressedDataSet is a member separate from the inherited PrintSource. SetPrintSource and
    /// GetPrintSource handle only PrintSource, so the caller fills and unpacks this array itself.
    /// </summary>
    [DataContract]
    public class RealCostEntryForOrderResponse : BasePrintSourceResponse
    {
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class DeviceSheetRequest : BasePrintSourceRequest
    {
        [DataMember]
        public Int64? DeviceIndex { get; set; }
    }
    /// <summary>
    /// Uses the same layout as RealCostEntryForOrderResponse: an extra compressed array sits beside
    /// the inherited PrintSource and is not covered by its helpers.
    /// </summary>
    [DataContract]
    public class DeviceSheetResponse : BasePrintSourceResponse
    {
        [DataMember]
        public Byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Identifies the customer, the invoices and the organizational unit for the letter, with
    /// layout switches grouped in PrintOptions. The nullable keys can be left unset.
    /// </summary>
    [DataContract]
    public class DunningLetterRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
        [DataMember]
        public List<Int64> InvoiceNumbers { get; set; }
        [DataMember]
        public long? OrgUnit { get; set; }
        [DataMember]
        public DunningLetterPrintOptions PrintOptions { get; set; }
    }

    [DataContract]
    public class DunningLetterResponse : BasePrintSourceResponse
    {
    }

    /// <summary>
    /// Each switch is tagged with an ArrayPos position. Across the properties and the two
    /// DunningTextFrom members, positions 1 to 13 each occur exactly once, so a new option needs an
    /// unused number. The properties are declared out of numeric order (11, 12 and 13 follow 2), so
    /// the numbering comes from the attributes, not from declaration order.
    /// </summary>
    public class DunningLetterPrintOptions
    {
        [ArrayPos("", 1)]
        public bool WithCompanyLogo { get; set; }

        [ArrayPos("", 2)]
        public bool WithSenderData { get; set; }
        [ArrayPos("", 12)]
        public bool WithSenderDataWindow { get; set; }
        [ArrayPos("", 13)]
        public bool WithSenderDataOrganizationalUnit { get; set; }
        [ArrayPos("", 11)]
        public bool WithFooterText { get; set; }

        [ArrayPos("", 3)]
        public bool WithCustomerNumber { get; set; }

        [ArrayPos("", 4)]
        public bool WithAccountNumber { get; set; }
        [ArrayPos("", 5)]
        public bool WithCustomerPhoneNumber { get; set; }
        [ArrayPos("", 6)]
        public bool WithCustomerFaxNumber { get; set; }

        /// <summary>
        /// The dunning-text level is the only option given as an enum. Its ArrayPos tags sit on the
        /// members (8 for LowestLevel, 9 for HighestLevel), while the property that holds it
        /// carries none.
        /// </summary>
        public enum DunningTextFrom
        {
            [ArrayPos("", 8)]
            LowestLevel,
            [ArrayPos("", 9)]
            HighestLevel
        }
        /// <summary>
        /// Defaults to LowestLevel, the enum's zero value, when not set.
        /// </summary>
        public DunningTextFrom DunningTextFromLevel { get; set; }

        [ArrayPos("", 7)]
        public bool WithBlankLines { get; set; }

        [ArrayPos("", 10)]
        public bool WithAccountNumberIsCustomerNumber { get; set; }
    }

    /// <summary>
    /// AtDate and StockNumbers choose the data. The five booleans that follow all default to false
    /// when not set.
    /// </summary>
    [DataContract]
    public class InventoryDevaluationListRequest : BasePrintSourceRequest
    {
        [DataMember]
        public DateTime? AtDate { get; set; }

        [DataMember]
        public List<long> StockNumbers { get; set; }

        [DataMember]
        public bool OnlyMaterialItems { get; set; }

        [DataMember]
        public bool StockLevelGreaterThan0 { get; set; }

        [DataMember]
        public bool OnlySummaries { get; set; }

        [DataMember]
        public bool GroupByItemCriteria { get; set; }

        [DataMember]
        public bool GroupByStock { get; set; }
    }

    [DataContract]
    public class InventoryDevaluationListResponse : BasePrintSourceResponse
    {
    }

    /// <summary>
    /// Both keys are nullable, so either one can be sent without the other.
    /// </summary>
    [DataContract]
    public class InvoiceAsPOSReceiptRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? InvoiceNumber { get; set; }
        [DataMember]
        public long? CashPointNumber { get; set; }
    }
    [DataContract]
    public class InvoiceAsPOSReceiptResponse : BasePrintSourceResponse
    {
    }

    public class CustomerStorageLabelRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? CustomerStorageIndex { get; set; }
    }
    public   class CustomerStorageLabelResponse : BasePrintSourceResponse
    {

    }
    /// <summary>
    /// Unlike the numeric keys elsewhere in this file, the assembly order number travels as a
    /// string.
    /// </summary>
    [DataContract]
    public class AssemblyOrderFaultyPartsRequest : BasePrintSourceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }
    [DataContract]
    public class AssemblyOrderFaultyPartsResponse : BasePrintSourceResponse
    {
    }

    [DataContract]
    public class AssemblyOrderMissingPartsRequest : BasePrintSourceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }
    [DataContract]
    public class AssemblyOrderMissingPartsResponse : BasePrintSourceResponse
    {
    }



    /// <summary>
    /// Shared base of every request in this file; it adds no members to ServiceRequest.
    /// </summary>
    [DataContract]
    public class BasePrintSourceRequest : ServiceRequest
    {
    }
    /// <summary>
    /// Shared base of every response in this file. It stores the result DataSet only in compressed
    /// form.
    /// </summary>
    [DataContract]
    public class BasePrintSourceResponse : ServiceResponse
    {
        /// <summary>
        /// Null means the response carries no print data, which is also the state GetPrintSource
        /// reports as a null DataSet.
        /// </summary>
        [DataMember]
        public byte[] PrintSource { get; set; }

        /// <summary>
        /// A null DataSet clears PrintSource instead of being compressed, so a later GetPrintSource
        /// call returns null.
        /// </summary>
        public void SetPrintSource(DataSet ds)
        {
            if (ds == null)
            {
                PrintSource = null;
                return;
            }

            PrintSource = Functions.CompressDataSet(ds);
        }

        /// <summary>
        /// Decompresses again on every call rather than caching the result. It returns null when
        /// PrintSource is null, for example after SetPrintSource(null).
        /// </summary>
        public DataSet GetPrintSource()
        {
            DataSet printSource = null;

            if (PrintSource != null)
            {
                printSource = Functions.UnCompressDataSet(PrintSource);
            }

            return printSource;
        }
    }

    /// <summary>
    /// Names an order and a list of its position indices, with display switches grouped in
    /// PrintOptions.
    /// </summary>
    [DataContract]
    public class ConsignmentListRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        
        [DataMember]
        public List<long> PosInxList { get; set; }

        [DataMember]
        public ConsignmentListPrintOptions PrintOptions { get; set; }
    }

    [DataContract]
    public class ConsignmentListResponse : BasePrintSourceResponse
    {
    }

    /// <summary>
    /// Unlike DunningLetterPrintOptions, this options class is a data contract with DataMember
    /// switches and no ArrayPos positions. All six switches default to false.
    /// </summary>
    [DataContract]
    public class ConsignmentListPrintOptions
    {
        [DataMember]
        public bool WithLongtext { get; set; }

        [DataMember]
        public bool WithPurchaseOrderNumber { get; set; }

        [DataMember]
        public bool WithInfotext { get; set; }

        [DataMember]
        public bool WithPossibleDeliveryDate { get; set; }

        [DataMember]
        public bool WithDesiredDeliveryDate { get; set; }

        [DataMember]
        public bool WithSetPositions { get; set; }
    }

    /// <summary>
    /// Selects real-cost data by customer, invoice or explicit position indices. GroupBy is free
    /// text, and this contract does not restrict its values.
    /// </summary>
    [DataContract]
    public class CrmRealCostCalculationRequest : BasePrintSourceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? InvoiceNumber { get; set; }

        [DataMember]
        public List<long> RealCostPosInxList { get; set; }

        [DataMember]
        public bool OnlyWageItems { get; set; }

        [DataMember]
        public bool MarkAsInvoiced { get; set; }

        [DataMember]
        public bool WithNotInvoiceSum { get; set; }

        [DataMember]
        public string GroupBy { get; set; }

        [DataMember]
        public bool WithEmployeeName { get; set; }
    }

    [DataContract]
    public class CrmRealCostCalculationResponse : BasePrintSourceResponse
    {
    }
}
