/*
 * Request message for updating the VAT rates of one document, identified by its document type and
 * a nullable document number, with a flag choosing whether gross prices are held.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.VAT
{

    /// <summary>
    /// Each entry in the list of new rates is a nullable decimal, so single rates can stay unset.
    /// </summary>
    [DataContract]
    public class UpdateDocumentRequest : WELROFEN.Globals.Web.ServiceRequest
    {

        /// <summary>
        /// Dokumenttyp
        /// </summary>
        [DataMember]
        public DocumentTypeEnum DocumentType { get; set; }

        /// <summary>
        /// Dokumentnummer
        /// </summary>
        [DataMember]
        public long? DocumentNumber { get; set; }

        /// <summary>
        /// Brutto halten
        /// </summary>
        [DataMember]
        public bool HoldGrossPrice { get; set; }

        /// <summary>
        /// Neue USt-Sätze
        /// </summary>
        [DataMember]
        public List<decimal?> NewVatRates { get; set; }
    }

}
