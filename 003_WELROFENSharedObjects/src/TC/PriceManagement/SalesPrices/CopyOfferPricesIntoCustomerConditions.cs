/*
 * Request for copying offer prices into customer conditions. It names an optional order number,
 * says whether prices are net, and carries a byte-array payload. The response returns a list of
 * long error indices.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class CopyOfferPricesIntoCustomerConditionsRequest : ServiceRequest
    {
        [DataMember()]
        public long? OrderNumber { get; set; }

        /// <summary>
        /// Plain bool, so an unset value arrives as false, never as null.
        /// </summary>
        [DataMember()]
        public bool IsNetPrice { get; set; }

        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }


    [DataContract()]
    public class CopyOfferPricesIntoCustomerConditionsResponse : ServiceResponse
    {
        /// <summary>
        /// Null unless the service fills it; an empty list and a null list are different states for
        /// callers to handle.
        /// </summary>
        [DataMember()]
        public List<long> ErrorIndexe { get; set; }
    }
}
