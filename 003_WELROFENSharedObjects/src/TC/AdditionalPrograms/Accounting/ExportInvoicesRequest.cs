/*
 * Holds the filters for an invoice export, all stored in explicit backing fields. These filters
 * are the company and accounting company, the organisation unit, the invoice date and invoice
 * number ranges, a cash-sales-only flag, the accounting number, a factoring flag and the interface
 * type. The properties only read and write their fields and add no checks. In particular, nothing
 * makes a From value lie at or before its To value.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Accounting;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    public class ExportInvoicesRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable filters may be left null; this class gives null no meaning of its own.
        /// </summary>
        private long? _CompanyNumber;
        /// <summary>
        /// IsMainCompany and OnlyCashSalesInvoices are plain bools and read false on a new
        /// instance.
        /// </summary>
        private bool _IsMainCompany;
        private long? _OrganisationUnit;
        private long? _AccountingCompanyNumber;
        private DateTime? _FromInvoiceDate;
        private DateTime? _ToInvoiceDate;
        private long? _FromInvoiceNumber;
        private long? _ToInvoiceNumber;
        private bool _OnlyCashSalesInvoices;
        private decimal? _AccountingNumber;
        private bool? _Factoring;
        /// <summary>
        /// A request built with new starts with InterfaceTypeEnum.Datev, so callers who want
        /// another interface must set InterfaceType explicitly.
        /// </summary>
        private InterfaceTypeEnum _InterfaceType = InterfaceTypeEnum.Datev;

        [DataMember]
        public long? CompanyNumber
        {
            get { return this._CompanyNumber; }
            set { this._CompanyNumber = value; }
        }

        [DataMember]
        public bool IsMainCompany
        {
            get { return this._IsMainCompany; }
            set { this._IsMainCompany = value; }
        }

        [DataMember]
        public long? OrganisationUnit
        {
            get { return this._OrganisationUnit; }
            set { this._OrganisationUnit = value; }
        }

        [DataMember]
        public long? AccountingCompanyNumber
        {
            get { return this._AccountingCompanyNumber; }
            set { this._AccountingCompanyNumber = value; }
        }

        /// <summary>
        /// FromInvoiceDate and ToInvoiceDate form one range, and FromInvoiceNumber and
        /// ToInvoiceNumber another; both ends of each are optional.
        /// </summary>
        [DataMember]
        public DateTime? FromInvoiceDate
        {
            get { return this._FromInvoiceDate; }
            set { this._FromInvoiceDate = value; }
        }

        [DataMember]
        public DateTime? ToInvoiceDate
        {
            get { return this._ToInvoiceDate; }
            set { this._ToInvoiceDate = value; }
        }

        [DataMember]
        public long? FromInvoiceNumber
        {
            get { return this._FromInvoiceNumber; }
            set { this._FromInvoiceNumber = value; }
        }

        [DataMember]
        public long? ToInvoiceNumber
        {
            get { return this._ToInvoiceNumber; }
            set { this._ToInvoiceNumber = value; }
        }

        [DataMember]
        public bool OnlyCashSalesInvoices
        {
            get { return this._OnlyCashSalesInvoices; }
            set { this._OnlyCashSalesInvoices = value; }
        }

        /// <summary>
        /// AccountingNumber is a decimal, unlike the long company and unit numbers.
        /// </summary>
        [DataMember]
        public decimal? AccountingNumber
        {
            get { return this._AccountingNumber; }
            set { this._AccountingNumber = value; }
        }

        /// <summary>
        /// Factoring is a nullable bool, so it has three states: true, false, or not given.
        /// </summary>
        [DataMember]
        public bool? Factoring
        {
            get { return this._Factoring; }
            set { this._Factoring = value; }
        }

        [DataMember]
        public InterfaceTypeEnum InterfaceType
        {
            get { return this._InterfaceType; }
            set { this._InterfaceType = value; }
        }
    }
}
