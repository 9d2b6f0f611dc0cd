/*
 * Request for the FIFO valuation details of one item, chosen by item index, with a nullable long
 * text type.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetValuationByFifoDetailsRequest : ServiceRequest
    {
        [DataMember]
        public int? LongtextType { get; set; }

        [DataMember]
        public long? ItemIndex { get; set; }
    }
}
