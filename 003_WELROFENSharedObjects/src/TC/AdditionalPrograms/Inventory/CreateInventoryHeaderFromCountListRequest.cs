/*
 * Request naming a count list and a stock, both nullable, from which an inventory header is to be
 * created. The response returns the new inventory number.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CreateInventoryHeaderFromCountListRequest : ServiceRequest
    {
        [DataMember]
        public long? CountListNumber { get; set; }
        [DataMember]
        public long? StockNumber { get; set; }
    }
}
