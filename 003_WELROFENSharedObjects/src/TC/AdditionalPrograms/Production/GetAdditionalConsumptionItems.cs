/*
 * Request and response for fetching additional consumption items for an assembly order, a position
 * and a quantity. All three inputs are nullable, and the result comes back as one byte array
 * instead of typed rows.
 */
using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

using WELROFEN.Globals;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{    
    [DataContract]
    public class GetAdditionalConsumptionItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? AssemblyOrderIndex { get; set; }

        [DataMember]
        public long? FaPosInx { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }

    public class GetAdditionalConsumptionItemsResponse : ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet { get; set; }
    }
}
