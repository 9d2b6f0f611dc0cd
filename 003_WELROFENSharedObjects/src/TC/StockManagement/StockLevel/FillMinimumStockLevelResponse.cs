/*
 * Response that returns its result as a System.Data.DataSet rather than as typed items.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using System.Data;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class FillMinimumStockLevelResponse : ServiceResponse
    {
        [DataMember]
        public DataSet DsMinimumStockLevel { get; set; }
    }
}
