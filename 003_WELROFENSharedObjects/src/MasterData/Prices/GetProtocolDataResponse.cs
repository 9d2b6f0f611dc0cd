/*
 * Returns protocol data as a list of SPListPriceProtocol rows, each holding old and new values per
 * price slot.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;

    [DataContract]
    public class GetProtocolDataResponse : ServiceResponse
    {
        [DataMember]
        public List<SPListPriceProtocol> ProtocolData { get; set; }
    }
}
