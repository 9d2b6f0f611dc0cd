/*
 * Request choosing, through an InventoryPriceEnum value, how the inventory price in the article
 * master data is calculated.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class InventoryPriceInArticleMasterDataRequest : ServiceRequest
    {
        [DataMember]
        public InventoryPriceEnum CalcType { get; set; }
    }
}
