using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    #region GetConfiguration
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetConfiguration
    /// </summary>
    public class GetConfigurationRequest : ServiceRequest
    {
        /// <summary>
        /// Abschnittstyp
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Globals.Constants.AccountingConfigurationSectionTypes SectionType { get; set; }

        /// <summary>
        /// No initializer here, so the interface type starts at the enum's zero value, unlike
        /// ExportCustomersRequest and CreateAccountingFileRequest, which start at DATVModel.
        /// </summary>
        private Globals.DTO.Accounting.InterfaceTypeEnum _InterfaceType;

        /// <summary>
        /// InterfaceType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Globals.DTO.Accounting.InterfaceTypeEnum InterfaceType { get { return _InterfaceType; } set { _InterfaceType = value; } }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetConfiguration
    /// </summary>
    public class GetConfigurationResponse : ServiceResponse
    {
        /// <summary>
        /// Hier wird das Ergebnis ( Datatable komprimiert )
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }

        /// <summary>
        /// Hier wird das Ergebnis ( Datatable komprimiert )
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedPropertiesDataSet { get; set; }
    }
    #endregion


    #region DeleteServiceTypes
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode DeleteServiceTypes
    /// </summary>
    public class DeleteServiceTypesRequest : ServiceRequest
    {
        /// <summary>
        /// Datensatzindex einer Servicart
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<long> Indexe { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode DeleteServiceTypes
    /// </summary>
    public class DeleteServiceTypesResponse : ServiceResponse
    {

    }
    #endregion


    #region AddOrUpdateServiceTypes
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode AddOrUpdateServiceTypes
    /// </summary>
    public class AddOrUpdateServiceTypesRequest : ServiceRequest
    {
        /// <summary>
        /// Objekt je einem DataTable
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode AddOrUpdateServiceTypes
    /// </summary>
    public class AddOrUpdateServiceTypesResponse : ServiceResponse
    {

    }
    #endregion


    #region ExportItemFiles
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode ExportItemFiles
    /// </summary>
    public class ExportItemFilesRequest : ServiceRequest
    {
        /// <summary>
        /// Firma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get; set; }
        /// <summary>
        /// Ist die Firma der Hauptfirma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMainCompany { get; set; }
        /// <summary>
        /// Sachkonto
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal? OrganisationUnit { get; set; }
        /// <summary>
        /// Buchungsdatum von
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? FromPostingDate { get; set; }
        /// <summary>
        /// Buchungsdatum bis
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? ToPostingDate { get; set; }
        /// <summary>
        /// Nummern anstehend
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<long> StockNumbers { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode ExportItemFiles
    /// </summary>
    public class ExportItemFilesResponse : ServiceResponse
    {
        /// <summary>
        /// Stays null until the service assigns a list, so readers must handle a null Messages as
        /// well as an empty one.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

        /// <summary>
        /// Nullable, so a response can carry no booking number at all; null is distinct from zero
        /// and should not be read as booking number 0.
        /// </summary>
        long? _BookingNumber;

        /// <summary>
        /// Buchungsnummer
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber
        {
            get
            {
                return _BookingNumber;
            }
            set
            {
                _BookingNumber = value;
            }
        }

        /// <summary>
        /// Fehler
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }

    }
    #endregion


    #region GetServiceTypes
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetServiceTypes
    /// </summary>
    public class GetServiceTypesRequest : ServiceRequest
    {
        /// <summary>
        /// The only member of this request without a DataMember attribute; any change to how it is
        /// sent must keep the service's reading of DocumentType in step.
        /// </summary>
        public DocumentTypeEnum DocumentType { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetServiceTypes
    /// </summary>
    public class GetServiceTypesResponse : ServiceResponse
    {
        /// <summary>
        /// Hier wird das Ergebnis ( Datatable komprimiert )
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region AddOrUpdateTranlsations
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode AddOrUpdateTranlsations
    /// </summary>
    public class AddOrUpdateTranlsationsRequest : ServiceRequest
    {
        /// <summary>
        /// Objekt je einem DataTable
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode AddOrUpdateTranlsations
    /// </summary>
    public class AddOrUpdateTranlsationsResponse : ServiceResponse
    {

    }
    #endregion


    #region CancelDocumentLocks
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode CancelDocumentLocks
    /// </summary>
    public class CancelDocumentLocksRequest : ServiceRequest
    {
        /// <summary>
        /// Belegart
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public CancelDocumentTypes CancelDocumentType { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode CancelDocumentLocks
    /// </summary>
    public class CancelDocumentLocksResponse : ServiceResponse
    {

    }
    #endregion


    #region ResetTransfers
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode ResetTransfers
    /// </summary>
    public class ResetTransfersRequest : ServiceRequest
    {
        /// <summary>
        /// The document type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        /// <summary>
        /// Backing field is left at the enum's zero value when the caller does not set
        /// DocumentType.
        /// </summary>
        DocumentTypes _DocumentType;

        /// <summary>
        /// Reset transfers type
        /// </summary>
        public ResetTransferTypes ResetTransferType { get { return _ResetTransferType; } set { _ResetTransferType = value; } }
        /// <summary>
        /// Carries no DataMember attribute, unlike every other member of this request; it defaults
        /// to the enum's zero value.
        /// </summary>
        ResetTransferTypes _ResetTransferType;

        /// <summary>
        /// Company Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Null company number and a company number of zero are different values on the wire; both
        /// stay possible here.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Is Main Company
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMainCompany { get { return _IsMainCompany; } set { _IsMainCompany = value; } }
        bool _IsMainCompany;

        /// <summary>
        /// From Date
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? FromDate { get { return _FromDate; } set { _FromDate = value; } }
        /// <summary>
        /// From/To dates are independent nullables; nothing here checks that FromDate is not after
        /// ToDate, so either end may be open or the pair reversed.
        /// </summary>
        DateTime? _FromDate;

        /// <summary>
        /// To Date
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? ToDate { get { return _ToDate; } set { _ToDate = value; } }
        /// <summary>
        /// Pairs with FromDate; a null leaves this end of the range unset.
        /// </summary>
        DateTime? _ToDate;

        /// <summary>
        /// From Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? FromNumber { get { return _FromNumber; } set { _FromNumber = value; } }
        /// <summary>
        /// From/To numbers are not checked against each other here; callers that need an ordered
        /// range must ensure it themselves.
        /// </summary>
        long? _FromNumber;

        /// <summary>
        /// To Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? ToNumber { get { return _ToNumber; } set { _ToNumber = value; } }
        long? _ToNumber;

        /// <summary>
        /// From Journal Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? FromJournalNumber { get { return _FromJournalNumber; } set { _FromJournalNumber = value; } }
        /// <summary>
        /// Journal number range follows the same rules as the document number range: both ends
        /// nullable and not compared here.
        /// </summary>
        long? _FromJournalNumber;

        /// <summary>
        /// To Journal Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? ToJournalNumber { get { return _ToJournalNumber; } set { _ToJournalNumber = value; } }
        long? _ToJournalNumber;

        /// <summary>
        /// Cash Point Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CashPointNumber { get { return _CashPointNumber; } set { _CashPointNumber = value; } }
        /// <summary>
        /// Nullable; null means no cash point number was given, which is not the same as cash point
        /// 0.
        /// </summary>
        long? _CashPointNumber;

        /// <summary>
        /// Only Cash Sales Invoices
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool OnlyCashSalesInvoices { get { return _OnlyCashSalesInvoices; } set { _OnlyCashSalesInvoices = value; } }
        /// <summary>
        /// Plain bool, so it is false when the caller never sets it.
        /// </summary>
        bool _OnlyCashSalesInvoices;
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode ResetTransfers
    /// </summary>
    public class ResetTransfersResponse : ServiceResponse
    {
        /// <summary>
        /// Message List
        /// </summary>
        public List<MessageText> Messages { get { return _Messages; } set { _Messages = value; } }
        List<MessageText> _Messages;

        /// <summary>
        /// Error
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }
        
    }
    #endregion


    #region ExportPurchaseInvoices
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode ExportPurchaseInvoices
    /// </summary>
    public class ExportPurchaseInvoicesRequest : ServiceRequest
    {
        /// <summary>
        /// Firma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Same shape as the company fields in the other export requests, so callers can fill them
        /// from one source.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Ist die Firma der Hauptfirma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMainCompany { get { return _IsMainCompany; } set { _IsMainCompany = value; } }
        bool _IsMainCompany;

        /// <summary>
        /// Organisationseinheit
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? OrganisationUnit { get { return _OrganisationUnit; } set { _OrganisationUnit = value; } }
        /// <summary>
        /// Typed long? here, while ExportItemFilesRequest types OrganisationUnit as decimal?;
        /// copying between the two needs a conversion.
        /// </summary>
        long? _OrganisationUnit;

        /// <summary>
        /// Eingangsrechnungsdatum von
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? FromPurchaseInvoiceDate { get { return _FromPurchaseInvoiceDate; } set { _FromPurchaseInvoiceDate = value; } }
        /// <summary>
        /// Date range ends are independent nullables and are not compared against each other here.
        /// </summary>
        DateTime? _FromPurchaseInvoiceDate;

        /// <summary>
        /// Eingangsrechnungsdatum bis
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? ToPurchaseInvoiceDate { get { return _ToPurchaseInvoiceDate; } set { _ToPurchaseInvoiceDate = value; } }
        DateTime? _ToPurchaseInvoiceDate;

        /// <summary>
        /// Eingangsrechnungsnummer von
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? FromPurchaseInvoiceNumber { get { return _FromPurchaseInvoiceNumber; } set { _FromPurchaseInvoiceNumber = value; } }
        /// <summary>
        /// Invoice number range ends are independent nullables; an unset end stays null rather than
        /// zero.
        /// </summary>
        long? _FromPurchaseInvoiceNumber;

        /// <summary>
        /// Eingangsrechnungsnummer bis
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? ToPurchaseInvoiceNumber { get { return _ToPurchaseInvoiceNumber; } set { _ToPurchaseInvoiceNumber = value; } }
        long? _ToPurchaseInvoiceNumber;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode ExportPurchaseInvoices
    /// </summary>
    public class ExportPurchaseInvoicesResponse : ServiceResponse
    {
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }
        /// <summary>
        /// Nullable, so "no booking number" is representable separately from 0.
        /// </summary>
        long? _BookingNumber;

        /// <summary>
        /// Buchungsnummer
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber
        {
            get
            {
                return _BookingNumber;
            }
            set
            {
                _BookingNumber = value;
            }
        }

        /// <summary>
        /// Fehler
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }

        /// <summary>
        /// Buchungen vorhanden
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool ExistsAccountings { get; set; }

    }
    #endregion


    #region ExportSuppliers
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode ExportSuppliers
    /// </summary>
    public class ExportSuppliersRequest : ServiceRequest
    {
        /// <summary>
        /// Firma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Null company number is kept distinct from zero.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Ist die Firma der Hauptfirma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMainCompany { get; set; }

        /// <summary>
        /// Alle suppliers
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool AllSuppliers { get { return _AllSuppliers; } set { _AllSuppliers = value; } }
        /// <summary>
        /// False when unset, so a caller that wants every supplier must set it explicitly.
        /// </summary>
        bool _AllSuppliers;

        /// <summary>
        /// Letztes Exportdatum
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? DateLastExport { get { return _DateLastExport; } set { _DateLastExport = value; } }
        /// <summary>
        /// Null means no last export date was passed; the response returns NewDateLastExport, which
        /// a caller can store and send back here on the next run.
        /// </summary>
        DateTime? _DateLastExport;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode ExportSuppliers
    /// </summary>
    public class ExportSuppliersResponse : ServiceResponse
    {
        /// <summary>
        /// Null until the service fills it; readers must accept a null list.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

        /// <summary>
        /// Raw bytes rather than text, so the character encoding is decided by whoever produces and
        /// reads the file, not by this contract.
        /// </summary>
        byte[] _Filetext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Filetext
        {
            get
            {
                return _Filetext;
            }
            set
            {
                _Filetext = value;
            }
        }

        /// <summary>
        /// Fehler
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }

        /// <summary>
        /// Neues Letzes Exportdatum
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? NewDateLastExport { get { return _NewDateLastExport; } set { _NewDateLastExport = value; } }
        /// <summary>
        /// Null is a valid result, so a caller should not overwrite its stored last export date
        /// with null without checking.
        /// </summary>
        DateTime? _NewDateLastExport;
    }
    #endregion


    #region ExportCustomers
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode ExportCustomers
    /// </summary>
    public class ExportCustomersRequest : ServiceRequest
    {
        /// <summary>
        /// Firma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Null company number is kept distinct from zero.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Ist die Firma der Hauptfirma
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsMainCompany { get; set; }

        /// <summary>
        /// Alle customers
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool AllCustomers { get { return _AllCustomers; } set { _AllCustomers = value; } }
        /// <summary>
        /// False when unset.
        /// </summary>
        bool _AllCustomers;

        /// <summary>
        /// With incomplete customers
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool WithIncompleteCustomers { get { return _WithIncompleteCustomers; } set { _WithIncompleteCustomers = value; } }
        /// <summary>
        /// False when unset.
        /// </summary>
        bool _WithIncompleteCustomers;

        /// <summary>
        /// Letztes Exportdatum
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? DateLastExport { get { return _DateLastExport; } set { _DateLastExport = value; } }
        /// <summary>
        /// Null means no previous export date was passed; the response's NewDateLastExport can be
        /// sent back here on the next run.
        /// </summary>
        DateTime? _DateLastExport;

        /// <summary>
        /// Schnittstellentyp
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Globals.DTO.Accounting.InterfaceTypeEnum InterfaceType { get { return _InterfaceType; } set { _InterfaceType = value; } }
        /// <summary>
        /// The DATVModel initializer only applies when the object is built with new; if the
        /// serializer creates the object without running initializers and the message has no value,
        /// the field is the enum's zero value instead.
        /// </summary>
        Globals.DTO.Accounting.InterfaceTypeEnum _InterfaceType = Globals.DTO.Accounting.InterfaceTypeEnum.DATVModel;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode ExportCustomers
    /// </summary>
    public class ExportCustomersResponse : ServiceResponse
    {
        /// <summary>
        /// Null until the service fills it; readers must accept a null list.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

        /// <summary>
        /// Raw bytes; encoding is left to the producer and consumer of the file.
        /// </summary>
        byte[] _Filetext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Filetext
        {
            get
            {
                return _Filetext;
            }
            set
            {
                _Filetext = value;
            }
        }

        /// <summary>
        /// Fehler
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool Error { get; set; }

        /// <summary>
        /// Neues Letzes Exportdatum
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime? NewDateLastExport { get { return _NewDateLastExport; } set { _NewDateLastExport = value; } }
        /// <summary>
        /// Null is a valid result; check before replacing a stored last export date.
        /// </summary>
        DateTime? _NewDateLastExport;
    }
    #endregion


    #region GetLogBookEntries
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetLogBookEntries
    /// </summary>
    public class GetLogBookEntriesRequest : ServiceRequest
    {
        /// <summary>
        /// 'Dateiname
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FileName { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetLogBookEntries
    /// </summary>
    public class GetLogBookEntriesResponse : ServiceResponse
    {
        /// <summary>
        /// Komprimierter Text
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CommpressedText { get; set; }
    }
    #endregion


    #region GetTranslations
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetTranslations
    /// </summary>
    public class GetTranslationsRequest : ServiceRequest
    {
        /// <summary>
        /// Code
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Nullable<int> Code { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetTranslations
    /// </summary>
    public class GetTranslationsResponse : ServiceResponse
    {
        /// <summary>
        /// Container mit den angefragten Datens√§tzen
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region InsertLogBookEntry
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode InsertLogBookEntry
    /// </summary>
    public class InsertLogBookEntryRequest : ServiceRequest
    {
        /// <summary>
        /// 'Dateiname
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Text of the log book entry, written to the log named by FileName.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Text { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode InsertLogBookEntry
    /// </summary>
    public class InsertLogBookEntryResponse : ServiceResponse
    {

    }
    #endregion


    #region UpdateOpenItemAccountingPurchaseInvoice
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateOpenItemAccountingPurchaseInvoice
    /// </summary>
    public class UpdateOpenItemAccountingPurchaseInvoiceRequest : ServiceRequest
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateOpenItemAccountingPurchaseInvoice
    /// </summary>
    public class UpdateOpenItemAccountingPurchaseInvoiceResponse : ServiceResponse
    {

    }
    #endregion


    #region UpdateBookingNumber
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode UpdateBookingNumber
    /// </summary>
    public class UpdateBookingNumberRequest : ServiceRequest
    {
        /// <summary>
        /// Company Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Null company number is kept distinct from zero.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Booking Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber { get; set; }

        /// <summary>
        /// The document type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        /// <summary>
        /// Left at the enum's zero value when not set.
        /// </summary>
        DocumentTypes _DocumentType;
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode UpdateBookingNumber
    /// </summary>
    public class UpdateBookingNumberResponse : ServiceResponse
    {
        /// <summary>
        /// Booking Number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber { get; set; }
    }
    #endregion


    #region UpdateOpenInvoiceAmounts
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode UpdateOpenInvoiceAmounts
    /// </summary>
    public class UpdateOpenInvoiceAmountsRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode UpdateOpenInvoiceAmounts
    /// </summary>
    public class UpdateOpenInvoiceAmountsResponse : ServiceResponse
    {
        /// <summary>
        /// A string here, while the other file contents in this contract are byte arrays; code that
        /// handles both kinds must convert.
        /// </summary>
        string _Filetext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Filetext
        {
            get
            {
                return _Filetext;
            }
            set
            {
                _Filetext = value;
            }
        }

        /// <summary>
        /// Null until the service fills it; readers must accept a null list.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

    }
    #endregion


    #region UpdateInvoices
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateInvoices
    /// </summary>
    public class UpdateInvoicesRequest : ServiceRequest
    {
        /// <summary>
        /// Buchungsnummer
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber { get; set; }

        /// <summary>
        /// The document type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        /// <summary>
        /// Left at the enum's zero value when not set.
        /// </summary>
        DocumentTypes _DocumentType;

        /// <summary>
        /// Exported file name
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ExportFileName { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateInvoices
    /// </summary>
    public class UpdateInvoicesResponse : ServiceResponse
    {
        /// <summary>
        /// Null until the service fills it; readers must accept a null list.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

    }
    #endregion


    #region UpdateAgentSales
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateAgentSales
    /// </summary>
    public class UpdateAgentSalesRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateAgentSales
    /// </summary>
    public class UpdateAgentSalesResponse : ServiceResponse
    {
        /// <summary>
        /// Null until the service fills it; readers must accept a null list.
        /// </summary>
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

    }
    #endregion


    #region UpdateLastSalesDate
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateLastSalesDate
    /// </summary>
    public class UpdateLastSalesDateRequest : ServiceRequest
    {
        /// <summary>
        /// Left at the enum's zero value when not set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        DocumentTypes _DocumentType;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateLastSalesDate
    /// </summary>
    public class UpdateLastSalesDateResponse : ServiceResponse
    {
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

    }
    #endregion


    #region UpdateCurrentSales
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateCurrentSales
    /// </summary>
    public class UpdateCurrentSalesRequest : ServiceRequest
    {
        /// <summary>
        /// Left at the enum's zero value when not set.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        DocumentTypes _DocumentType;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateCurrentSales
    /// </summary>
    public class UpdateCurrentSalesResponse : ServiceResponse
    {
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

    }
    #endregion


    #region CreateAccountingFile
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode CreateAccountingFile
    /// </summary>
    public class CreateAccountingFileRequest : ServiceRequest
    {
        /// <summary>
        /// Firma 
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? CompanyNumber { get { return _CompanyNumber; } set { _CompanyNumber = value; } }
        /// <summary>
        /// Null company number is kept distinct from zero.
        /// </summary>
        long? _CompanyNumber;

        /// <summary>
        /// Schnittstellentyp
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Globals.DTO.Accounting.InterfaceTypeEnum InterfaceType { get { return _InterfaceType; } set { _InterfaceType = value; } }
        /// <summary>
        /// The DATVModel initializer only applies when the object is built with new; an object
        /// created by the serializer without a value in the message holds the enum's zero value
        /// instead.
        /// </summary>
        Globals.DTO.Accounting.InterfaceTypeEnum _InterfaceType = Globals.DTO.Accounting.InterfaceTypeEnum.DATVModel;

        /// <summary>
        /// Buchungsnummer
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long? BookingNumber { get { return _BookingNumber; } set { _BookingNumber = value; } }
        /// <summary>
        /// Nullable; null means no booking number was given.
        /// </summary>
        long? _BookingNumber;

        /// <summary>
        /// The document type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DocumentTypes DocumentType { get { return _DocumentType; } set { _DocumentType = value; } }
        /// <summary>
        /// Left at the enum's zero value when not set.
        /// </summary>
        DocumentTypes _DocumentType;

        /// <summary>
        /// Buchungszeitraum
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? BookingPeriod { get { return _BookingPeriod; } set { _BookingPeriod = value; } }
        /// <summary>
        /// Nullable int; null means no booking period was given, which is not the same as period 0.
        /// </summary>
        int? _BookingPeriod;
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode CreateAccountingFile
    /// </summary>
    public class CreateAccountingFileResponse : ServiceResponse
    {
        List<MessageText> _Messages;

        /// <summary>
        /// Meldungsliste
        /// </summary>
        public List<MessageText> Messages
        {
            get
            {
                return _Messages;
            }
            set
            {
                _Messages = value;
            }
        }

        /// <summary>
        /// One of three separate file payloads in this response; any of them may be null.
        /// </summary>
        byte[] _Filetext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] Filetext
        {
            get
            {
                return _Filetext;
            }
            set
            {
                _Filetext = value;
            }
        }

        /// <summary>
        /// Second file payload, independent of Filetext; may be null on its own.
        /// </summary>
        byte[] _WesFiletext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] WesFiletext
        {
            get
            {
                return _WesFiletext;
            }
            set
            {
                _WesFiletext = value;
            }
        }

        /// <summary>
        /// Third file payload, independent of the other two; may be null on its own.
        /// </summary>
        byte[] _MasterDataFiletext;

        /// <summary>
        /// Dateiinhalt
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] MasterDataFiletext
        {
            get
            {
                return _MasterDataFiletext;
            }
            set
            {
                _MasterDataFiletext = value;
            }
        }
    }
    #endregion


    #region GetPrintSourceAccountsReceivablesJournal
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetPrintSourceAccountsReceivablesJournal
    /// </summary>
    public class GetPrintSourceAccountsReceivablesJournalRequest : ServiceRequest
    {
        /// <summary>
        /// Mit Bruttoeinzelpreisen
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool WithGrossUnitPrices { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetPrintSourceAccountsReceivablesJournal
    /// </summary>
    public class GetPrintSourceAccountsReceivablesJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region GetPrintSourceAccountsPayablesJournal
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetPrintSourceAccountsPayablesJournal
    /// </summary>
    public class GetPrintSourceAccountsPayablesJournalRequest : ServiceRequest
    {
        /// <summary>
        /// Mit Bruttoeinzelpreisen
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool WithGrossUnitPrices { get; set; }
        /// <summary>
        /// Ohne Steuer drucken
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool WithoutPrintingTax { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetPrintSourceAccountsPayablesJournal
    /// </summary>
    public class GetPrintSourceAccountsPayablesJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region GetPrintSourceAccountsPointOfSaleJournal
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode GetPrintSourceAccountsPointOfSaleJournal
    /// </summary>
    public class GetPrintSourceAccountsPointOfSaleJournalRequest : ServiceRequest
    {
        /// <summary>
        /// Mit Bruttoeinzelpreisen
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool WithGrossUnitPrices { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode GetPrintSourceAccountsPointOfSaleJournal
    /// </summary>
    public class GetPrintSourceAccountsPointOfSaleJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region GetPrintSourceAccountsDmsJournal
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode GetPrintSourceAccountsDmsJournal
    /// </summary>
    public class GetPrintSourceAccountsDmsJournalRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode GetPrintSourceAccountsDmsJournal
    /// </summary>
    public class GetPrintSourceAccountsDmsJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region GetPrintSourceAccountsProductionJournal
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode GetPrintSourceAccountsProductionJournal
    /// </summary>
    public class GetPrintSourceAccountsProductionJournalRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode GetPrintSourceAccountsProductionJournal
    /// </summary>
    public class GetPrintSourceAccountsProductionJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region GetPrintSourceAccountsInternalWithdrawalJournal
    /// <summary>
    /// Objekt für den Request zum Aufruf der Methode GetPrintSourceAccountsInternalWithdrawalJournal
    /// </summary>
    public class GetPrintSourceAccountsInternalWithdrawalJournalRequest : ServiceRequest
    {
    }

    /// <summary>
    /// Objekt für den Response-Aufruf der Methode GetPrintSourceAccountsInternalWithdrawalJournal
    /// </summary>
    public class GetPrintSourceAccountsInternalWithdrawalJournalResponse : ServiceResponse
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
    #endregion


    #region UpdateOpenItemAccounting
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateOpenItemAccounting
    /// </summary>
    public class UpdateOpenItemAccountingRequest : ServiceRequest
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateOpenItemAccounting
    /// </summary>
    public class UpdateOpenItemAccountingResponse : ServiceResponse
    {

    }
    #endregion


    #region ImportCreditlimitFromNTCS
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode ImportCreditlimitFromNTCS
    /// </summary>
    public class ImportCreditlimitFromNTCSRequest : ServiceRequest
    {

    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode ImportCreditlimitFromNTCS
    /// </summary>
    public class ImportCreditlimitFromNTCSResponse : ServiceResponse
    {

    }
    #endregion


    #region UpdateCheckExceptions
    /// <summary>
    /// Objekt f√ºr den Request zum Aufruf der Methode UpdateCheckExceptions
    /// </summary>
    public class UpdateCheckExceptionsRequest : ServiceRequest
    {
        /// <summary>
        /// Container
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public byte[] CompressedDataSet { get; set; }
    }

    /// <summary>
    /// Objekt f√ºr den Response-Aufruf der Methode UpdateCheckExceptions
    /// </summary>
    public class UpdateCheckExceptionsResponse : ServiceResponse
    {

    }
    #endregion


    /// <summary>
    /// One line of the message lists returned by the responses above: display text, a colour as a
    /// plain int, and an optional tooltip.
    /// </summary>
    public class MessageText
    {
        /// <summary>
        /// May be null; nothing here requires text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Plain int, so an unset colour is 0.
        /// </summary>
        public int Color { get; set; }

        public string ToolTipText { get; set; }
    }
}
