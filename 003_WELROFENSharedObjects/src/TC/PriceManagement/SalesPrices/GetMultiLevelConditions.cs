/*
 * Request and response for reading multi-level conditions. The request combines a where-condition
 * string with an optional customer number, a multi-condition name and a promotion name. The
 * response returns a byte-array payload.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Calculation;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class GetMultiLevelConditionsRequest : ServiceRequest
    {
        /// <summary>
        /// A free-text condition string, carried as-is alongside the typed filters below.
        /// </summary>
        [DataMember()]
        public String WhereCondition { get; set; }

        [DataMember()]
        public long? CustomerNumber { get; set; }

        [DataMember()]
        public string MultiCondition { get; set; }

        [DataMember()]
        public string Promotion { get; set; }
    }


    [DataContract()]
    public class GetMultiLevelConditionsResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
