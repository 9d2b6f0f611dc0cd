/*
 * Invoice counterpart of the delivery-note GetDataForWindowRequest pair, with the same filters and
 * a compressed data set in the response; the namespace keeps the two apart.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    [DataContract]
    public class GetDataForWindowRequest : ServiceRequest
    {
        [DataMember]
        public long? TanInx { get; set; }
        [DataMember]
        public long? SupplierNumber { get; set; }
        [DataMember]
        public bool? IsFinished { get; set; }
    }

    [DataContract]
    public class GetDataForWindowResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
