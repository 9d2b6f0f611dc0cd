using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    /// <summary>
    /// Request to raise an ad-hoc inquiry with a supplier for the listed items.
    /// </summary>
    [DataContract]
    public class RaiseAdHocInquiryRequest : ServiceRequest
    {
        [DataMember]
        public double SupplierNumber { get; set; }
        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public double OrganisationUnit { get; set; }
        /// <summary>
        /// Null means no warehouse to inquire from.
        /// </summary>
        [DataMember]
        public double? InquiryFromStockNo { get; set; }
        [DataMember]
        public List<AdHocInquiryItem> Items { get; set; }
        /// <summary>
        /// ordepinx der aktuell geöffneten Auftragsposition, um RekAltIlnMnr zu ermitteln.
        /// </summary>
        [DataMember]
        public long? OrderInx { get; set; }
        /// <summary>
        /// aktuell geöffnete Bestellung, um RekAltIlnMnr/RekAltIlnMn2 an der Bestellung (Bestellung -> Suchen -> AdHoc) setzen zu können.
        /// </summary>
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
        /// <summary>
        /// The customer the inquiry is made for (shop requests).
        /// </summary>
        [DataMember]
        public long? RequestCustomerNumber { get; set; }
    }

    [DataContract]
    public class RaiseAdHocInquiryResponse : ServiceResponse
    {
        /// <summary>
        /// Error code and description come back in the response rather than as a fault.
        /// </summary>
        [DataMember]
        public string ErrorCode { get; set; }
        [DataMember]
        public string ErrorDescription { get; set; }
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
