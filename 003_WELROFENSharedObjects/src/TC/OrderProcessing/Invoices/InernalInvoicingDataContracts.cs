/*
 * Holds contracts for internal invoicing between organisations, plus small pairs that return new
 * invoice numbers, invoice indexes and position indexes. CreateInternalInvoiceRequest carries
 * organisation numbers, stock numbers, delivery-note numbers, dates and flags, and its response
 * returns sales and purchase invoice numbers with a result flag. Organisation lists, delivery-note
 * lists and settings all travel as compressed DataSet byte arrays.
 * UpdateInternalInvoicingSettingsRequest sends settings back in that same form. Some classes are
 * marked [DataContract] and some are not.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class CreateInternalInvoiceRequest : AutomatedTaskServiceRequest
    {
        /// <summary>
        /// This enum is non-nullable, so an unset value is sent as the enum's zero value.
        /// </summary>
        [DataMember]
        public InternalInvoicingTypeEnum InvoicingType { get; set; }

        [DataMember]
        public Int64? BillingOrganisation { get; set; }

        [DataMember]
        public Int64? BillReceivingOrganisation { get; set; }

        [DataMember]
        public Int64? DeliveryNotesFromOrganisation { get; set; }

        /// <summary>
        /// Lists are not initialised here, so StockNumbers and DeliveryNoteNumberList stay null
        /// unless the caller assigns them.
        /// </summary>
        [DataMember]
        public List<Int64> StockNumbers { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public List<Int64> DeliveryNoteNumberList { get; set; }

        /// <summary>
        /// The Boolean switches below default to false. A switch left unset cannot be told apart
        /// from one set to false.
        /// </summary>
        [DataMember]
        public Boolean OneInvoiceForEachDeliveryNote { get; set; }

        [DataMember]
        public Boolean CreatePurchaseInvoices { get; set; }

        [DataMember]
        public Boolean CommercialAproval { get; set; }

        [DataMember]
        public DateTime? FromDeliveryDate { get; set; }
    }

    /// <summary>
    /// The explicit backing fields do not change what is serialized. Only the DataMember properties
    /// are written; the private fields are not.
    /// </summary>
    [DataContract]
    public class CreateInternalInvoiceResponse : AutomatedTaskServiceResponse
    {
        private List<Int64> _invoiceNumbers;

        [DataMember]
        public List<Int64> InvoiceNumbers
        {
            get { return _invoiceNumbers; }
            set { _invoiceNumbers = value; }
        }

        private List<Int64> _purchaseInvoiceNumbers;

        [DataMember]
        public List<Int64> PurchaseInvoiceNumbers
        {
            get { return _purchaseInvoiceNumbers; }
            set { _purchaseInvoiceNumbers = value; }
        }

        private Boolean _result;

        /// <summary>
        /// Plain Boolean, false unless the service sets it. It is carried alongside whatever the
        /// AutomatedTaskServiceResponse base holds.
        /// </summary>
        [DataMember]
        public Boolean Result
        {
            get { return _result; }
            set { _result = value; }
        }
    }

    /// <summary>
    /// Unlike the [DataContract] pairs in this file, this class has no such attribute. Adding or
    /// removing the attribute changes how DataContractSerializer picks members, so change both ends
    /// together.
    /// </summary>
    public class DeleteInternalInvoicingSettingsRequest : ServiceRequest
    {
        /// <summary>
        /// Holds 64-bit index values and stays null unless the caller assigns a list.
        /// </summary>
        [DataMember]
        public List<Int64> Indexe { get; set; }
    }

    public class DeleteInternalInvoicingSettingsResponse : ServiceResponse
    { 
    }

    public class GetInternalInvoicingOrganisationsRequest : ServiceRequest
    {
        [DataMember]
        public InternalInvoicingTypeEnum InvoicingType { get; set; }
    }

    public class GetInternalInvoicingOrganisationsResponse : ServiceResponse
    {
        /// <summary>
        /// An opaque byte array. The service and the caller must agree on how the DataSet is packed
        /// and unpacked, because nothing here describes the format.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    public class GetDeliveryNotesForInternalInvoicingRequest : ServiceRequest
    {
        [DataMember]
        public InternalInvoicingTypeEnum InvoicingType { get; set; }

        /// <summary>
        /// The organisation and both delivery dates are nullable. Null means no value was supplied.
        /// </summary>
        [DataMember]
        public Int64? Organisation { get; set; }

        [DataMember]
        public DateTime? FromDeliveryDate { get; set; }

        [DataMember]
        public DateTime? ToDeliveryDate { get; set; }

        [DataMember]
        public Boolean OnlyFreeForInvoicingDeliveryNotes { get; set; }
    }

    public class GetDeliveryNotesForInternalInvoicingResponse : ServiceResponse
    { 
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    public class GetInternalInvoicingSettingsRequest : ServiceRequest
    { 
        /// <summary>
        /// Uses the same enum type that UpdateInternalInvoicingSettingsRequest sends as
        /// DeliveryNotesFrom.
        /// </summary>
        [DataMember]
        public WELROFEN.Globals.DTO.DeliveryNotesForInternalInvoicingEnum DeliveryNotesFrom { get; set; }
    }

    public class GetInternalInvoicingSettingsResponse : ServiceResponse
    { 
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    [DataContract]
    public class GetNewInvoiceNumberRequest : ServiceRequest
    {
        /// <summary>
        /// The invoice type is sent as a nullable Int32 rather than as an enum, so the contract
        /// accepts any integer.
        /// </summary>
        [DataMember]
        public Int32? InvoiceTypeInt { get; set; }

        [DataMember]
        public Int64? OrgUnit { get; set; }
    }

    [DataContract]
    public class GetNewInvoiceNumberResponse : ServiceResponse
    {
        /// <summary>
        /// Null when the service returns no number.
        /// </summary>
        [DataMember]
        public Int64? InvoiceNumber { get; set; }
    }

    /// <summary>
    /// Carries no members of its own; the call alone is the request.
    /// </summary>
    [DataContract]
    public class GetNewInvoiceIndexRequest : ServiceRequest { }

    [DataContract]
    public class GetNewInvoiceIndexResponse : ServiceResponse
    {
        [DataMember]
        public Int64? InvoiceIndex { get; set; }
    }

    [DataContract]
    public class GetNewInvoicePositionIndexRequest : ServiceRequest
    {
    }

    [DataContract]
    public class GetNewInvoicePositionIndexResponse : ServiceResponse
    {
        [DataMember]
        public Int64? InvoicePositionIndex { get; set; }
    }

    /// <summary>
    /// Sends four Boolean switches, two enums, two item-number strings and a compressed DataSet
    /// together in one message.
    /// </summary>
    public class UpdateInternalInvoicingSettingsRequest : ServiceRequest
    { 
        [DataMember]
        public Boolean WithoutOwnDeliveryNotes { get; set; }

        [DataMember]
        public Boolean OnlyOwnDeliveryNotes { get; set; }

        [DataMember]
        public Boolean NoInternalInvoicing { get; set; }

        [DataMember]
        public Boolean RollUpRealPurchasePrices { get; set; }

        [DataMember]
        public WELROFEN.Globals.DTO.DeliveryNotesForInternalInvoicingEnum DeliveryNotesFrom { get; set; }

        /// <summary>
        /// Non-nullable enum, so when it is unset its zero value is sent.
        /// </summary>
        [DataMember]
        public WELROFEN.Globals.DTO.PriceBaseInternalInvoicingEnum PricePase { get; set; }

        /// <summary>
        /// Uses the same opaque compressed byte-array form as the Get…Response classes above.
        /// </summary>
        [DataMember]
        public byte[] CompressedDataSet { get; set; }

        [DataMember]
        public String ItemNumberCredits { get; set; }

        [DataMember]
        public String ItemNumberDebits { get; set; }
    }

    public class UpdateInternalInvoicingSettingsResponse : ServiceResponse
    { }
}
