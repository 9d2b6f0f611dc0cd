/*
 * Response carrying one decimal stock level, which stays 0 when the field is never set.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.StockManagement.StockLevel;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetAvailableStockLevelResponse : ServiceResponse
    {
        [DataMember]
        public decimal StockLevel { get; set; }
    }
}
