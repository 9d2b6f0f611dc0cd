namespace WELROFEN.SharedObjects.MasterData.Customers
{
    using System;
    using System.Collections.Generic;
    using WELROFEN.Globals.Enumerations;
    using System.Runtime.Serialization;
    using Addresses;
    using ContactPersons;
    using Common;

    [DataContract]
    public class Customer
    {
        /// <summary>
        /// Customer number
        /// </summary>
        [DataMember]
        public long? Number { get; set; }

        /// <summary>
        /// Index/Primary key
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// Customer enabled
        /// </summary>
        [DataMember]
        public bool? IsEnabled { get; set; }

        /// <summary>
        /// Customer anonymized (after anonymization process)
        /// </summary>
        [DataMember]
        public bool? IsAnonymized { get; set; }

        /// <summary>
        /// Distribution unit number (0 or NULL when the DU-module is not in use)
        /// </summary>
        [DataMember]
        public long? OUNumber { get; set; }

        /// <summary>
        /// Media agency index
        /// </summary>
        [DataMember]
        public long? MainCustomerNumber { get; set; }

        /// <summary>
        /// Index of the WELROFEN mediatheca (name of customer's company)
        /// Note: the company number equals the mediatheca number
        /// </summary>
        [DataMember]
        public long? SystemCompanyNumber { get; set; }

        /// <summary>
        /// Optional supplier number (especially for Ukraine)
        /// </summary>
        [DataMember]
        public string SupplierNumber { get; set; }

        /// <summary>
        /// Address
        /// </summary>
        [DataMember]
        public IEnumerable<Address> Addresses { get; set; }

        /// <summary>
        /// Mailing attributes
        /// </summary>
        [DataMember]
        public IEnumerable<MailingAttribute> MailingAttributes { get; set; }

        /// <summary>
        /// Stores the catalogue discount (list of material groups and belonging discounts)
        /// </summary>
        [DataMember]
        public IEnumerable<CatalogDiscount> CatalogDiscounts { get; set; }

        /// <summary>
        /// Create user name (audit)
        /// </summary>
        [DataMember]
        public string CreateUserName { get; set; }

        /// <summary>
        /// Last edit user name (audit)
        /// </summary>
        [DataMember]
        public string LastEditUserName { get; set; }

        /// <summary>
        /// Create date (audit)
        /// </summary>
        [DataMember]
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Last edit date (audit)
        /// </summary>
        [DataMember]
        public DateTime? LastEditDate { get; set; }

        /// <summary>
        /// Searchcode
        /// </summary>
        [DataMember]
        public string SearchCode { get; set; }

        /// <summary>
        /// Matchcode
        /// </summary>
        [DataMember]
        public string Matchcode { get; set; }

        /// <summary>
        /// Create program (audit)
        /// </summary>
        [DataMember]
        public APType CreateProgram { get; set; }

        /// <summary>
        /// Email address (main)
        /// </summary>
        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Phone number (main)
        /// </summary>
        [DataMember]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Fax number (main)
        /// </summary>
        [DataMember]
        public string FaxNumber { get; set; }

        /// <summary>
        /// Mobile phone number (main)
        /// </summary>
        [DataMember]
        public string MobilePhoneNumber { get; set; }

        /// <summary>
        /// Telex number (main)
        /// </summary>
        [DataMember]
        public string TelexNumber { get; set; }

        /// <summary>
        /// Homepage address (main)
        /// </summary>
        [DataMember]
        public string Homepage { get; set; }

        /// <summary>
        /// Station
        /// </summary>
        [DataMember]
        public string Station { get; set; }

        /// <summary>
        /// Different language (correspondence with e.g. different invoice address is desired)
        /// The human readable language name is different to the column in the WP_LU_Sprachen-related IDs are not unique
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// Permission of the distribution of informations and offers
        /// </summary>
        [DataMember]
        public bool? IsNewsletter { get; set; }

        /// <summary>
        /// Delivery time information (freetext)
        /// </summary>
        [DataMember]
        public string DeliveryTime { get; set; }

        /// <summary>
        /// Item VAT code (1 = Item Full VAT, 2 = Item Reduced VAT)
        /// </summary>
        [DataMember]
        public int? ItemVATCode { get; set; }

        /// <summary>
        /// Calculation with gross or net, gross = FALSE (0), net = TRUE (1)
        /// </summary>
        [DataMember]
        public bool? MarkupCalculation { get; set; }

        /// <summary>
        /// Replacement activated
        /// </summary>
        [DataMember]
        public bool? IsReplacementMandatory { get; set; }

        /// <summary>
        /// Final customer discount
        /// </summary>
        [DataMember]
        public decimal? FinalDiscount { get; set; }

        /// <summary>
        /// Discount stage (individual/cumulative)
        /// </summary>
        [DataMember]
        public bool? SlidingScaleDiscountCumulative { get; set; }

        /// <summary>
        /// Customer master data completeness (not complete / complete)
        /// </summary>
        [DataMember]
        public bool? IsNotComplete { get; set; }

        /// <summary>
        /// Credit note with own invoice, responsible for empties (not relevant for offer), complete = true (1) / incomplete or non-responsible = false (0)
        /// </summary>
        [DataMember]
        public bool? OwnInvoiceOfEmpties { get; set; }

        /// <summary>
        /// Mailing suppression
        /// </summary>
        [DataMember]
        public bool? IsMailingStopped { get; set; }

        /// <summary>
        /// Variable prices are in EURO (since 06.01.2002 replaces variable sales price type 2)
        /// </summary>
        [DataMember]
        public bool? IsEURO { get; set; }

        /// <summary>
        /// Customer from euro country (relevant only for checking VAT ID, computing is done via IsVATAccepted flag in Customers-table)
        /// </summary>
        [DataMember]
        public bool? IsEUCustomer { get; set; }

        /// <summary>
        /// Customer is a company
        /// </summary>
        [DataMember]
        public bool? IsCompany { get; set; }

        /// <summary>
        /// Customer doesn't populate an account book
        /// </summary>
        [DataMember]
        public bool? IsSundryCustomer { get; set; }

        /// <summary>
        /// Nullable like the other counters in this record: null means the element was absent or
        /// not set, and it is distinct from 0.
        /// </summary>
        [DataMember]
        public int? DocumentRun { get; set; }

        /// <summary>
        /// Double positions
        /// </summary>
        [DataMember]
        public bool? IsDoublePositions { get; set; }

        /// <summary>
        /// Double totals
        /// </summary>
        [DataMember]
        public bool? IsDoubleSums { get; set; }

        /// <summary>
        /// Free text, condition under which the shipping is made
        /// </summary>
        [DataMember]
        public string DeliveryCondition { get; set; }

        /// <summary>
        /// Delivery zone
        /// </summary>
        [DataMember]
        public int? DeliveryZone { get; set; }

        /// <summary>
        /// Payment condition, free text
        /// </summary>
        [DataMember]
        public string PaymentCondition { get; set; }

        /// <summary>
        /// Currency of variable customer prices
        /// </summary>
        [DataMember]
        public string Currency { get; set; }

        /// <summary>
        /// Old currency of variable customer prices
        /// </summary>
        [DataMember]
        public string CurrencyOld { get; set; }

        /// <summary>
        /// Maintenance address
        /// </summary>
        [DataMember]
        public bool? IsMaintenanceAddress { get; set; }

        /// <summary>
        /// Partial delivery allowed
        /// </summary>
        [DataMember]
        public bool? IsPartialDeliveryAllowed { get; set; }

        /// <summary>
        /// Number of the tour
        /// </summary>
        [DataMember]
        public string TourNumber { get; set; }

        /// <summary>
        /// Industry number
        /// </summary>
        [DataMember]
        public string IndustryNumber { get; set; }

        /// <summary>
        /// Characteristic number of the Yellow Pages address
        /// </summary>
        [DataMember]
        public decimal? HeroldAddressNumber { get; set; }

        /// <summary>
        /// With separate delivery proof, mails between bill and account part
        /// </summary>
        [DataMember]
        public bool? WithSeperateDeliveryProof { get; set; }

        /// <summary>
        /// Number of the alliance (associated with Alliances table)
        /// </summary>
        [DataMember]
        public long? AllianceNumber { get; set; }

        /// <summary>
        /// Free choice of deviating delivery address allowed in the invoice
        /// </summary>
        [DataMember]
        public bool? DifferentInvoicePerDeliveryAddress { get; set; }

        /// <summary>
        /// E-mail address for the recipient of invoices that are to be sent electronically
        /// </summary>
        [DataMember]
        public string EInvoiceEmailAddress { get; set; }

        /// <summary>
        /// E-mail address for the recipient of notifications for deliveries that are to be sent electronically
        /// </summary>
        [DataMember]
        public string EDeliveryEmailAddress { get; set; }

        /// <summary>
        /// First contact person number
        /// </summary>
        [DataMember]
        public string FirstContact { get; set; }

        /// <summary>
        /// Original customer number
        /// </summary>
        [DataMember]
        public string DisposerNumber { get; set; }

        /// <summary>
        /// Account number of the customer
        /// </summary>
        [DataMember]
        public string AccountOfProceedsNumber { get; set; }

        /// <summary>
        /// Invoice on fonds
        /// </summary>
        [DataMember]
        public bool? InvoiceBatchCreatePerSupplier { get; set; }

        /// <summary>
        /// Batch invoice - do not print
        /// </summary>
        [DataMember]
        public bool? InvoiceBatchNoPrint { get; set; }

        /// <summary>
        /// Partial refunds procedure
        /// </summary>
        [DataMember]
        public bool? UseCreditNoteProcedure { get; set; }

        /// <summary>
        /// Only issue credit note procedure following the VAT-ID of a municipal authority
        /// </summary>
        [DataMember]
        public string Area { get; set; }

        /// <summary>
        /// Valuation days (number of days after invoice date is due and may be payed)
        /// </summary>
        [DataMember]
        public int? ValueDays { get; set; }

        /// <summary>
        /// Document lock date
        /// Documents with older date are locked and can't be edited
        /// </summary>
        [DataMember]
        public DateTime? DocumentLockDate { get; set; }

        /// <summary>
        /// Timestamp user name
        /// </summary>
        [DataMember]
        public string TimeStampUser { get; set; }

        /// <summary>
        /// Customer markup (percent)
        /// </summary>
        [DataMember]
        public decimal? Markup { get; set; }

        /// <summary>
        /// Paper type
        /// </summary>
        [DataMember]
        public int? PaperType { get; set; }

        /// <summary>
        /// Customerclass sign
        /// </summary>
        [DataMember]
        public string Class { get; set; }

        /// <summary>
        /// Manually edited customer class
        /// </summary>
        [DataMember]
        public string ClassManually { get; set; }

        /// <summary>
        /// No follow-up items for following items
        /// </summary>
        [DataMember]
        public bool? NoFollowUpItemsFromRow { get; set; }

        /// <summary>
        /// No free items for following items
        /// </summary>
        [DataMember]
        public bool? NoFollowUpItems { get; set; }

        /// <summary>
        /// Do not use customer card
        /// </summary>
        [DataMember]
        public bool? NoCustomerCard { get; set; }

        /// <summary>
        /// Cost center or retail outlet number
        /// </summary>
        [DataMember]
        public long? CostCenter { get; set; }

        /// <summary>
        /// Credit limit
        /// </summary>
        [DataMember]
        public decimal? CreditLimit { get; set; }

        /// <summary>
        /// Credit limit max. increase
        /// </summary>
        [DataMember]
        public decimal? CheckCreditLimitOff { get; set; }

        /// <summary>
        /// Attention of
        /// Payment information of an address
        /// </summary>
        [DataMember]
        public string AttentionOf { get; set; }

        /// <summary>
        /// ID of attention of from contact persons table of a single address
        /// OBSOLETE - only relevant for version 3
        /// </summary>
        [DataMember]
        public long? AttentionOfContactPersonIndex { get; set; }

        /// <summary>
        /// Customer-specific sales bonus
        /// </summary>
        [DataMember]
        public decimal? SalesBonus { get; set; }

        /// <summary>
        /// No free items
        /// </summary>
        [DataMember]
        public bool? NoFreeItems { get; set; }

        /// <summary>
        /// Central warehouse number (index of storage)
        /// </summary>
        [DataMember]
        public long? LogisticsStock { get; set; }

        /// <summary>
        /// Customer Matchcode uses alias name (corporate) or no (private person)
        /// </summary>
        [DataMember]
        public bool? UseAddress { get; set; }

        /// <summary>
        /// Unclassified address (external file akquisition etc.)
        /// </summary>
        [DataMember]
        public RawAddress RawAddress { get; set; }

        /// <summary>
        /// Latitude value of the address
        /// </summary>
        [DataMember]
        public decimal? Latitude { get; set; }

        /// <summary>
        /// Longitude value of the address
        /// </summary>
        [DataMember]
        public decimal? Longitude { get; set; }

        /// <summary>
        /// Deliver invoice to a different address than the order's customer
        /// </summary>
        [DataMember]
        public long? DifferentInvoiceAddressNumber { get; set; }

        /// <summary>
        /// Origin of the deliverer invoice address (customer or others)
        /// </summary>
        [DataMember]
        public DifferentAddressType? DifferentInvoiceAddress { get; set; }

        /// <summary>
        /// Deliver to a different address than the order's customer
        /// </summary>
        [DataMember]
        public long? DifferentDeliveryAddressNumber { get; set; }

        /// <summary>
        /// Origin of the deliverer address (customer or others)
        /// </summary>
        [DataMember]
        public DifferentAddressType? DifferentDeliveryAddress { get; set; }

        /// <summary>
        /// Customer identification
        /// </summary>
        [DataMember]
        public string CSINumber { get; set; }

        /// <summary>
        /// Customer password
        /// </summary>
        [DataMember]
        public string CSIPassword { get; set; }

        /// <summary>
        /// Customer identification in WebShop3
        /// </summary>
        [DataMember]
        public string WebShop3Username { get; set; }

        /// <summary>
        /// Customer password in WebShop3
        /// </summary>
        [DataMember]
        public string WebShop3Password { get; set; }

        /// <summary>
        /// Customer attribute 1
        /// </summary>
        [DataMember]
        public string Attribute1 { get; set; }

        /// <summary>
        /// Customer attribute 2
        /// </summary>
        [DataMember]
        public string Attribute2 { get; set; }

        /// <summary>
        /// Customer attribute 3
        /// </summary>
        [DataMember]
        public string Attribute3 { get; set; }

        /// <summary>
        /// Bank account details 1 (bank account, BLZ, IBAN...)
        /// </summary>
        [DataMember]
        public BankAccount BankAccount1 { get; set; }

        /// <summary>
        /// Bank account details 2
        /// </summary>
        [DataMember]
        public BankAccount BankAccount2 { get; set; }

        /// <summary>
        /// Bank account details 3
        /// </summary>
        [DataMember]
        public BankAccount BankAccount3 { get; set; }

        /// <summary>
        /// Print count for the proposal
        /// </summary>
        [DataMember]
        public int? PrintCountOrderConfirmation { get; set; }

        /// <summary>
        /// Print count for the order confirmation
        /// </summary>
        [DataMember]
        public int? PrintCountOrderConfirmationOriginal { get; set; }

        /// <summary>
        /// Print count for the invoice
        /// </summary>
        [DataMember]
        public int? PrintCountInvoice { get; set; }

        /// <summary>
        /// Print count for the invoice original
        /// </summary>
        [DataMember]
        public int? PrintCountInvoiceOriginal { get; set; }

        /// <summary>
        /// Print count for the delivery note
        /// </summary>
        [DataMember]
        public int? PrintCountDeliveryNote { get; set; }

        /// <summary>
        /// Print count for the delivery note original
        /// </summary>
        [DataMember]
        public int? PrintCountDeliveryNoteOriginal { get; set; }

        /// <summary>
        /// Print profiles
        /// </summary>
        [DataMember]
        public PrintProfiles PrintProfiles { get; set; }

        /// <summary>
        /// Contact persons
        /// </summary>
        [DataMember]
        public IEnumerable<CustomerContactPerson> ContactPersons { get; set; }

        /// <summary>
        /// Salutation of the (first) contact person
        /// </summary>
        [DataMember]
        public string ContactPersonSalutation { get; set; }

        /// <summary>
        /// Index of the (first) contact person
        /// </summary>
        [DataMember]
        public long? ContactPersonIndex { get; set; }

        /// <summary>
        /// Name of the (first) contact person
        /// </summary>
        [DataMember]
        public string ContactPersonName { get; set; }

        /// <summary>
        /// ID of the first contact person (quick setup)
        /// OBSOLETE
        /// </summary>
        [DataMember]
        public long? ContactPersonIndexRapidCreation { get; set; }

        /// <summary>
        /// Filter for WELROFEN Loyalty Card supplier
        /// </summary>
        [DataMember]
        public DateTime? BonusPointsDate { get; set; }

        /// <summary>
        /// Filter for WELROFEN Loyalty Card supplier
        /// </summary>
        [DataMember]
        public long? BonusPointsSeller { get; set; }

        /// <summary>
        /// Sharing of addresses in the ACC program (last change on)
        /// </summary>
        [DataMember]
        public DateTime? ACCLastEditDate { get; set; }

        /// <summary>
        /// Sharing of addresses in the ACC program (shared)
        /// </summary>
        [DataMember]
        public bool? ACCEnabled { get; set; }

        /// <summary>
        /// Sharing of addresses in the ACC program (ACC cluster number)
        /// </summary>
        [DataMember]
        public long? ACCNumber { get; set; }

        /// <summary>
        /// Enable export
        /// </summary>
        [DataMember]
        public bool? ACCExport { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for this address)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRIT1 { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for this address)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRIT2 { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for this address)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRIT3 { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for cluster members)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRITA { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for cluster members)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRITB { get; set; }

        /// <summary>
        /// Notes for addresses in the ACC cluster (for cluster members)
        /// </summary>
        [DataMember]
        public decimal? ACCSCRITC { get; set; }

        /// <summary>
        /// Do not give to eAccounting Extension
        /// </summary>
        [DataMember]
        public bool? ACCNotExportInvoice { get; set; }

        /// <summary>
        /// Address belongs to a factoring company
        /// </summary>
        [DataMember]
        public bool? ACCFactoring { get; set; }

        /// <summary>
        /// Name of the Contactperson for this Customer e.g. in delivery notes
        /// </summary>
        [DataMember]
        public string PersonInChargeName { get; set; }

        /// <summary>
        /// Index von Contactperson for this Customer in Contactpersons Table
        /// </summary>
        [DataMember]
        public long? PersonInChargeNumber { get; set; }

        /// <summary>
        /// Vat ID
        /// </summary>
        [DataMember]
        public VATID VATID { get; set; }

        /// <summary>
        /// EDIFACT integration
        /// </summary>
        [DataMember]
        public bool? IsEDIFACTEnabled { get; set; }

        /// <summary>
        /// Create EDIFACT XML (only active when IsEDIFACTEnabled = true)
        /// </summary>
        [DataMember]
        public bool? EDIFACTCreateXML { get; set; }

        /// <summary>
        /// Additional information for EDIFACT (i.e. to mark address as a test address)
        /// </summary>
        [DataMember]
        public string EDIFACTAdditionalInformation { get; set; }

        /// <summary>
        /// Default value 1 for a customer of any type
        /// </summary>
        [DataMember]
        public string FreeDefaultValue1 { get; set; }

        /// <summary>
        /// Default value 2 for a customer of any type, used in the business process transactions
        /// </summary>
        [DataMember]
        public string FreeDefaultValue2 { get; set; }

        /// <summary>
        /// Default value 3 for a customer of any type
        /// </summary>
        [DataMember]
        public string FreeDefaultValue3 { get; set; }

        /// <summary>
        /// GLN-number
        /// </summary>
        [DataMember]
        public string GLN { get; set; }

        /// <summary>
        /// GLN-number for partner's mailbox in X400 format to exchange EDI mails
        /// </summary>
        [DataMember]
        public string GLNMailbox { get; set; }

        /// <summary>
        /// GLN nummber for dispatch notes with separate mail address
        /// </summary>
        [DataMember]
        public string DesadvGLNMailbox { get; set; }

        /// <summary>
        /// EDM GTIN number automatically generated when updating
        /// </summary>
        [DataMember]
        public string EdmGtin { get; set; }

        /// <summary>
        /// Customer business type code
        /// </summary>
        [DataMember]
        public string BusinessTypeCode { get; set; }

        /// <summary>
        /// Index of customer's agent
        /// </summary>
        [DataMember]
        public long? AgentIndex { get; set; }

        /// <summary>
        /// Name of company (Faktura-data table)
        /// In order-context used as legal company/invoicing company.
        /// </summary>
        [DataMember]
        public string AgentName { get; set; }

        /// <summary>
        /// Number of company (Faktura-data table)
        /// In order-context used as legal company/invoicing company.
        /// </summary>
        [DataMember]
        public long? AgentNumber { get; set; }

        /// <summary>
        /// Index of sales rep (Vertretungen table)
        /// </summary>
        [DataMember]
        public long? SalesRepIndex { get; set; }

        /// <summary>
        /// Number of sales rep (Vertretungen table)
        /// </summary>
        [DataMember]
        public long? SalesRepNumber { get; set; }

        /// <summary>
        /// Free text - contract reference
        /// </summary>
        [DataMember]
        public string ContractNumber { get; set; }

        /// <summary>
        /// Free text - contract reference
        /// </summary>
        [DataMember]
        public string ContractText { get; set; }

        /// <summary>
        /// Freetext
        /// </summary>
        [DataMember]
        public string DeliveryMethod { get; set; }

        /// <summary>
        /// Minimum freight charges reductions in EURO (WP4 only)
        /// </summary>
        [DataMember]
        public decimal? DeliveryCostLimit { get; set; }

        /// <summary>
        /// Freetext (WP4/WP5)
        /// </summary>
        [DataMember]
        public string DeliveryInformation { get; set; }

        /// <summary>
        /// Automatically calculate freight costs
        /// </summary>
        [DataMember]
        public bool? CalculateDeliveryCosts { get; set; }

        /// <summary>
        /// Automatically calculate postage
        /// </summary>
        [DataMember]
        public bool? CalculatePostage { get; set; }

        /// <summary>
        /// Postage limit
        /// </summary>
        [DataMember]
        public decimal? PostageLimit { get; set; }

        /// <summary>
        /// Automatically calculate charges
        /// </summary>
        [DataMember]
        public bool? CalculateCharges { get; set; }

        /// <summary>
        /// Charges limit
        /// </summary>
        [DataMember]
        public decimal? ChargesLimit { get; set; }

        /// <summary>
        /// Current sales (changes daily on basis of invoice postings)
        /// </summary>
        [DataMember]
        public decimal? CurrentSales { get; set; }

        /// <summary>
        /// Last sales data
        /// </summary>
        [DataMember]
        public DateTime? LastSalesDate { get; set; }

        /// <summary>
        /// Sales previous fiscal year
        /// </summary>
        [DataMember]
        public decimal? SalesPreviousYear { get; set; }

        /// <summary>
        /// Price class (if price list has more than one price column)
        /// </summary>
        [DataMember]
        public int? PriceClass { get; set; }

        /// <summary>
        /// Show sales price in parenthesis
        /// </summary>
        [DataMember]
        public bool? PrintRetailPrice { get; set; }

        /// <summary>
        /// Other currency
        /// </summary>
        [DataMember]
        public string RetailPriceCurrency { get; set; }

        /// <summary>
        /// Sales price condition
        /// </summary>
        [DataMember]
        public decimal? PriceCondition { get; set; }

        /// <summary>
        /// Special price computed before (true) or after (false) order discount
        /// </summary>
        [DataMember]
        public bool? SpecialPriceBeforeDiscount { get; set; }

        /// <summary>
        /// Retail price conditions restrictions (Business customer to private / Private to business customer)
        /// </summary>
        [DataMember]
        public bool? ConditionsFromInvoice { get; set; }

        /// <summary>
        /// Rabattgruppe
        /// </summary>
        [DataMember]
        public decimal? CustomerDiscountGroup { get; set; }

        /// <summary>
        /// Reads the active discount of the last successful day
        /// </summary>
        [DataMember]
        public decimal? BaseDiscount { get; set; }

        /// <summary>
        /// Discount table fixed
        /// </summary>
        [DataMember]
        public bool? IsDiscountTableFixed { get; set; }

        /// <summary>
        /// Active sales of customers with latest prices (customer price 26.5.2010)
        /// </summary>
        [DataMember]
        public bool? SalePricesWithoutDisocunts { get; set; }

        /// <summary>
        /// Discount 1
        /// </summary>
        [DataMember]
        public decimal? Discount1 { get; set; }

        /// <summary>
        /// Discount 2
        /// </summary>
        [DataMember]
        public decimal? Discount2 { get; set; }

        /// <summary>
        /// WELROFEN special discount group for customer prices (orderdata; customer.rabattgruppe = orderdata.rabattgruppe; orderdata.gruppencode = customerdatadiscount_rabattgruppe; customerdatadiscount.rabatt1)
        /// </summary>
        [DataMember]
        public string DiscountGroup { get; set; }

        /// <summary>
        /// Free text 1 (marking)
        /// </summary>
        [DataMember]
        public string Text1 { get; set; }

        /// <summary>
        /// Default agreement (associated with Agreements table)
        /// </summary>
        [DataMember]
        public string Agreement { get; set; }

        /// <summary>
        /// Default logo (associated with Logo table)
        /// </summary>
        [DataMember]
        public string Logo { get; set; }

        /// <summary>
        /// Default footer logo (associated with Footerlogo table)
        /// </summary>
        [DataMember]
        public int? FooterLogo { get; set; }

        /// <summary>
        /// Free text for the external use
        /// </summary>
        [DataMember]
        public string ExternalText { get; set; }

        /// <summary>
        /// Note appears in a separate window before saving an order
        /// </summary>
        [DataMember]
        public string EnterNote { get; set; }

        /// <summary>
        /// Reserve text for the customers generally
        /// </summary>
        [DataMember]
        public string ReserveText { get; set; }

        /// <summary>
        /// VAT free delivery in EU
        /// </summary>
        [DataMember]
        public bool? IsVATFreeEU { get; set; }

        /// <summary>
        /// MWST-ID unconditionally necessary for invoices in the EU area
        /// </summary>
        [DataMember]
        public bool? IsVATMandatory { get; set; }

        /// <summary>
        /// Tax warehouse number for intra-Community supply of mineral oil products
        /// </summary>
        [DataMember]
        public string TaxWarehouseNumber { get; set; }

        /// <summary>
        /// Tax number eligible for tax breaks
        /// </summary>
        [DataMember]
        public string TaxNumber { get; set; }

        /// <summary>
        /// Dunning code
        /// </summary>
        [DataMember]
        public string DunningCode { get; set; }

        /// <summary>
        /// Block for reprimanding
        /// </summary>
        [DataMember]
        public bool? DunningBlock { get; set; }

        /// <summary>
        /// Dunning level
        /// </summary>
        [DataMember]
        public int? DunningLevel { get; set; }

        /// <summary>
        /// The last symbols of the year of the evaluation
        /// </summary>
        [DataMember]
        public string DunningSymbol { get; set; }

        /// <summary>
        /// Ignore the option to batch create invoices can be very useful (not recommended)
        /// </summary>
        [DataMember]
        public bool? IsInvoiceBatchDisabled { get; set; }

        /// <summary>
        /// Number of change effective (1 = excludes batch invoicing, has nothing to do over invoicing orders or single order/re-posting)
        /// </summary>
        [DataMember]
        public bool? IsSingleInvoicePerOrder { get; set; }

        /// <summary>
        /// Special for accounting invoices free in collective bill
        /// </summary>
        [DataMember]
        public bool? SpecialAccountingInvoicesFree { get; set; }

        /// <summary>
        /// Special for accounting invoices taxed in the collective invoice
        /// </summary>
        [DataMember]
        public bool? SpecialAccountingInvoicesTax { get; set; }

        /// <summary>
        /// Special for accounting invoices not taxed in the Collective invoice
        /// </summary>
        [DataMember]
        public bool? SpecialAccountingInvoicesNoTax { get; set; }

        /// <summary>
        /// Special for collective invoice creation (quarterly, semi-annual...)
        /// </summary>
        [DataMember]
        public bool? CollectiveInvoiceSymbol { get; set; }

        /// <summary>
        /// Cycle for collective invoice creation (3 = quarterly...)
        /// </summary>
        [DataMember]
        public int? CollectiveInvoiceCycle { get; set; }

        /// <summary>
        /// Special contract
        /// </summary>
        [DataMember]
        public SpecialContract SpecialContract { get; set; }

        /// <summary>
        /// Maximum amount for invoice accounting open items
        /// </summary>
        [DataMember]
        public decimal? OpenItemAccountingAmount { get; set; }

        /// <summary>
        /// The next rappel starts automatically at first / starts automatically (unlocked) normal at 01/01
        /// </summary>
        [DataMember]
        public bool? OpenItemAccountingReadmission { get; set; }

        /// <summary>
        /// Credit rating code
        /// </summary>
        [DataMember]
        public string CreditRatingCode { get; set; }

        /// <summary>
        /// Credit rating (1 = unknown; 2 = good ... 6 = insolvent)
        /// </summary>
        [DataMember]
        public CreditRating CreditRating { get; set; }

        /// <summary>
        /// Different invoice address type
        /// </summary>
        public enum DifferentAddressType
        {
            /// <summary>
            /// Enums are serialized by member name, so renaming a member breaks peers that still
            /// send the old name. No member has the value 0, so default(DifferentAddressType) has
            /// no name and cannot be serialized. That is why the properties using it are nullable
            /// and stay null until a real value is chosen.
            /// </summary>
            Customer = 1,
            /// <summary>
            /// Added members need unique names and values. A value a peer does not know by name
            /// fails when that peer deserializes the message.
            /// </summary>
            Addresses = 2
        }
    }
}
