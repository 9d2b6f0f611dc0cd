/*
 * Names a source document by a nullable number and a ShippingLabelFileSourceDocument type, plus
 * optional CountCollies, DefaultAktPrinter and OverrideFile values; every member except
 * DocumentType can be left null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CreateShippingLabelFilesRequest : ServiceRequest
    {
        [DataMember]
        public long? DocumentNumber { get; set; }

        [DataMember]
        public ShippingLabelFileSourceDocument DocumentType { get; set; }

        [DataMember]
        public int? CountCollies { get; set; }

        [DataMember]
        public string DefaultAktPrinter { get; set; }

        [DataMember]
        public bool? OverrideFile { get; set; }
    }
}
