/*
 * Request holding two nullable integers, Number and PriceBase, which the handling service reads to
 * fix the inventory price.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class FixInventoryPriceRequest : ServiceRequest
    {
        [DataMember]
        public int? Number { get; set; }

        [DataMember]
        public int? PriceBase { get; set; }
    }
}
