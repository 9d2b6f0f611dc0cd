/*
 * Request contract for filling minimum stock levels, scoped by an optional stock number, a
 * where-clause string and a list of item numbers.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class FillMinimumStockLevelRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string SqlWhere { get; set; }

        [DataMember]
        public List<string> ItemNumbers { get; set; }
    }
}
