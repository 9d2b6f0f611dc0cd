using System;

using LC.Globals.Enumerations;

namespace LC.LCFunctions.Basket
{
    /// <summary>
    /// The kind of document a basket is turned into (ANGEBOTE.AUFTRAG 0 or 1).
    /// </summary>
    public enum CreateDocumentDocumentTypes
    {
        /// <summary>An offer (quotation).</summary>
        Quotation = 1,

        /// <summary>An order.</summary>
        Order = 2
    }

    /// <summary>
    /// Where a document's delivery address number points to.
    /// </summary>
    public enum AddressFromEnum
    {
        /// <summary>A further address of the customer (KUNDEN_ADRESSEN.NUMMER).</summary>
        AddressNumber = 0,

        /// <summary>The main address of another customer (KUNDEN.NUMMER), e.g. the main customer.</summary>
        DifferentAddress = 1
    }

    /// <summary>
    /// Thrown when a document would take the customer above the credit limit.
    /// </summary>
    public class CreditLimitExceededException : Exception
    {
        public CreditLimitExceededException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// What a basket (WARENKORB rows of TanInx) is turned into. Free addresses are tab-separated:
    /// name, attention of, name 2, street, PO box, country code, post code, city, e-mail, phone.
    /// </summary>
    public class CreateDocumentRequest
    {
        public double TanInx { get; set; } = double.NaN;
        public double CustomerNumber { get; set; } = double.NaN;
        public long? MainCustomerNumber { get; set; }
        public CreateDocumentDocumentTypes DocumentType { get; set; }
        public APType CreateProgram { get; set; }
        public double? EmployeeNumber { get; set; }
        public double? OrganisationUnit { get; set; }
        public int? PriceSchema { get; set; }
        public string Category { get; set; }
        public string Keyword { get; set; }
        public bool CheckCreditLimit { get; set; } = true;
        public string DeliveryMode { get; set; }
        public string DeliveryTerm { get; set; }
        public string PaymentTerm { get; set; }
        public string PaymentTypePayed { get; set; }
        public int? DeliveryType { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public double? DeliveryAddressNumber { get; set; }
        public AddressFromEnum DeliveryAddressFrom { get; set; }
        public string FreeDeliveryAddress { get; set; }
        public double? InvoiceAddressNumber { get; set; }
        public string FreeInvoiceAddress { get; set; }
        public string FreeHeadAddress { get; set; }
        public bool IsCashSalesInvoice { get; set; }
        public bool IsCommission { get; set; }
        public bool IsEInvoice { get; set; }
        public bool IsRepairOrder { get; set; }
        public bool IsWebOrder { get; set; }
        public bool? IsLocked { get; set; }
        public bool? IsWithVAT { get; set; }
        public bool? IsEUCustomer { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string PurchaseOrderNumberCustomer { get; set; }
        public string InterfaceReference { get; set; }
        public string Currency { get; set; }
        public string Language { get; set; }
        public string ShippingInformation { get; set; }
        public long? AgentIndex { get; set; }
        public long? ContactPersonInx { get; set; }
        public string CustomerMobileNumber { get; set; }
        public string InternalText { get; set; }
        public string Agreement { get; set; }
        public double? FinalDiscount { get; set; }
        public double? UseDocumentNumber { get; set; }
        public string DisposalCode { get; set; }
    }

    /// <summary>
    /// The document created: OK and its number, else the number of the message why not.
    /// </summary>
    public class CreateDocumentResponse
    {
        public bool OK { get; set; }
        public double DocumentNumber { get; set; } = double.NaN;
        public int MessageID { get; set; }
    }
}
