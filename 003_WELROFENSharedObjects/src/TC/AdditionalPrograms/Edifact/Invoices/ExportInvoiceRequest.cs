/*
 * Holds two request/response pairs: invoice export by invoice number with an IsTestMode flag,
 * answered with an XML string, and invoice import from an XML string with an Overwrite flag and an
 * optional organisation unit, answered with a compressed data set.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class ExportInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public List<long> InvoiceNumbers { get; set; }
        [DataMember]
        public bool IsTestMode { get; set; }
    }

    [DataContract]
    public class ExportInvoiceResponse : ServiceResponse
    {
        [DataMember]
        public string InnerXml { get; set; }
    }

    [DataContract]
    public class ImportInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public string InnerXml { get; set; }
        [DataMember]
        public bool Overwrite { get; set; }
        /// <summary>
        /// Typed double? here, while other requests carry organisation units as long?, so callers
        /// must convert.
        /// </summary>
        [DataMember]
        public double? OrganisationUnitNumber { get; set; }
    }

    [DataContract]
    public class ImportInvoiceResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
        [DataMember]
        public bool ErrorCodeExists { get; set; }
        /// <summary>
        /// Also double?, unlike the long? TanInx of the GetDataForWindowRequest types.
        /// </summary>
        [DataMember]
        public double? TanInx { get; set; }
    }
}
