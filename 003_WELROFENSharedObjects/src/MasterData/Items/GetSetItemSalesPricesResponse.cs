/*
 * Response contract wrapping one SetItemSalesPrices object with a calculated purchase price and
 * sales price lists.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class GetSetItemSalesPricesResponse : ServiceResponse
    {
        [DataMember]
        public SetItemSalesPrices SetItemSalesPrices { get; set; }
    }
}
