/*
 * Request contract for reading one item's sales prices by index, with an IsInclusive flag and an
 * OUNumber passed along.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetSetItemSalesPricesRequest : ServiceRequest
    {
        [DataMember]
        public long ItemIndex { get; set; }

        [DataMember]
        public bool IsInclusive { get; set; }

        [DataMember]
        public int OUNumber { get; set; }
    }
}
