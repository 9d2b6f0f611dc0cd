/*
 * Request and response for adding or updating special prices: an optional code and a byte-array
 * payload go in, and a list of long indices comes back.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class AddOrUpdateSpecialPricesRequest : ServiceRequest
    {
        /// <summary>
        /// Code is nullable, so a missing value stays distinct from zero.
        /// </summary>
        [DataMember()]
        public int? Code { get; set; }

        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }


    [DataContract()]
    public class AddOrUpdateSpecialPricesResponse : ServiceResponse
    {
        [DataMember()]
        public List<long> Indexe { get; set; }
    }
}
