using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
    /// <summary>
    /// Delivery note options: identifiers, address data, VAT and EU flags, and export flags that
    /// the client needs before printing.
    /// </summary>
    [DataContract]
    public class GetDeliveryNoteOptionsResponse : BaseOptionsResponse
    {
        /// <summary>
        /// Gets or sets the delivery note inx.
        /// </summary>
        [DataMember]
        public long? DeliveryNoteInx { get; set; }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Gets or sets the organisation unit.
        /// </summary>
        [DataMember]
        public double? OrganisationUnit { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        [DataMember]
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the type of the delivery note.
        /// </summary>
        [DataMember]
        public DeliveryNoteTypeEnum DeliveryNoteType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is consignment note.
        /// </summary>
        [DataMember]
        public bool IsConsignmentNote { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is e u customer.
        /// </summary>
        [DataMember]
        public bool IsEUCustomer { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is e u country.
        /// </summary>
        [DataMember]
        public bool IsEUCountry { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is printed.
        /// </summary>
        [DataMember]
        public bool IsPrinted { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is repair document.
        /// </summary>
        [DataMember]
        public bool IsRepairDocument { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is vat mandatory.
        /// </summary>
        [DataMember]
        public bool IsVatMandatory { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is reverse charge document.
        /// </summary>
        [DataMember]
        public bool IsReverseChargeDocument { get; set; }

        /// <summary>
        /// Gets or sets the is electronically exportable.
        /// </summary>
        [DataMember]
        public bool IsElectronicallyExportable { get; set; }

        /// <summary>
        /// Gets or sets the is electronically exported.
        /// </summary>
        [DataMember]
        public bool IsElectronicallyExported { get; set; }

        /// <summary>
        /// Gets or sets the use queue for export delivery notes.
        /// </summary>
        [DataMember]
        public bool UseQueueForExportDeliveryNotes { get; set; }

        /// <summary>
        /// Gets or sets the export delivery note with own PDF.
        /// </summary>
        [DataMember]
        public bool ExportDeliveryNoteWithOwnPDF { get; set; }

        /// <summary>
        /// Gets or sets the export delivery note auto approval.
        /// </summary>
        [DataMember]
        public bool ExportDeliveryNoteAutoApproval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is print options loaded from profile.
        /// </summary>
        [DataMember]
        public bool IsPrintOptionsLoadedFromProfile { get; set; }

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        [DataMember]
        public string EMail { get; set; }

        /// <summary>
        /// Gets or sets the fax number.
        /// </summary>
        [DataMember]
        public string FaxNumber { get; set; }

        /// <summary>
        /// Gets or sets the for the attention inx.
        /// </summary>
        [DataMember]
        public long? ForTheAttentionInx { get; set; }

        /// <summary>
        /// Gets or sets the print options array.
        /// </summary>
        [DataMember]
        public string[] PrintOptionsArray { get; set; }

        /// <summary>
        /// Gets or sets the country.
        /// </summary>
        [DataMember]
        public string Country { get; set; }

        /// <summary>
        /// Gets or sets the country of supply (delivery note).
        /// </summary>
        [DataMember]
        public string VatCountry { get; set; }

        /// <summary>
        /// Gets or sets the VatCode (delivery note).
        /// </summary>
        [DataMember]
        public string VatCode { get; set; }

        /// <summary>
        /// Gets or sets the count print code4.
        /// </summary>
        [DataMember]
        public int CountPrintCode4 { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is parcel quantity.
        /// </summary>
        [DataMember]
        public bool IsParcelQuantity { get; set; }
    }
}
