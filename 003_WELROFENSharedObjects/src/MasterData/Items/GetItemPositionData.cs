/*
 * Defines the request and response for fetching position data of an item. The request names the
 * item, document type and document number, plus optional customer, price customer, organisation
 * unit and language. The response returns a list of DocumentPosition objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    /// <summary>
    /// Only members marked DataMember belong to the contract; the nullable ones may be left null by
    /// the caller.
    /// </summary>
    [DataContract]
    public class GetItemPositionDataRequest : Globals.Web.ServiceRequest
    {
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }
        /// <summary>
        /// Belegart
        /// </summary>
        [DataMember]
        public DocumentTypes DocumentType { get; set; }
        /// <summary>
        /// Belegnummer
        /// </summary>
        [DataMember]
        public double? DocumentNumber { get; set; }
        /// <summary>
        /// Kundennummer
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }
        /// <summary>
        /// Preisfindungskundennummer
        /// </summary>
        [DataMember]
        public long? PriceCustomerNumber { get; set; }
        /// <summary>
        /// Organisationseinheit
        /// </summary>
        [DataMember]
        public long? OrganisationUnit { get; set; }
        /// <summary>
        /// Sprache für die Preisabfrage
        /// </summary>
        [DataMember]
        public string Language { get; set; }
    }

    /// <summary>
    /// ItemPositions is null unless the service fills it, so callers should check it before
    /// iterating.
    /// </summary>
    [DataContract]
    public class GetItemPositionDataResponse : Globals.Web.ServiceResponse
    {
        /// <summary>
        /// Positionsdaten
        /// </summary>
        [DataMember]
        public List<DocumentPosition> ItemPositions { get; set; }
    }
}
