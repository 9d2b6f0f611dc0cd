/*
 * Request contract naming, by item number, the item for a sales price update.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class SalesPriceUpdateRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
