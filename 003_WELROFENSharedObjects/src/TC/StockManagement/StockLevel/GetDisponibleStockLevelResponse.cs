/*
 * Response carrying a single non-nullable decimal StockLevel, which defaults to 0 when unset.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetDisponibleStockLevelResponse : ServiceResponse
    {
        [DataMember]
        public decimal StockLevel { get; set; }
    }
}
