/*
 * Maps each lot number string to a decimal quantity; as dictionary keys, the lot numbers are
 * unique.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class GenerateLotNumbersResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<string, decimal> LotNumbers { get; set; }
    }
}
