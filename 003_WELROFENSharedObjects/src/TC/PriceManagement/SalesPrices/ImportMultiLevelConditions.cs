/*
 * Request and response for importing multi-level conditions: a byte-array payload goes in and a
 * list of message strings comes back.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Runtime.Serialization;
using System.ServiceModel;

using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class ImportMultiLevelConditionsRequest : ServiceRequest
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }


    [DataContract()]
    public class ImportMultiLevelConditionsResponse : ServiceResponse
    {
        /// <summary>
        /// Messages come back as plain strings with no severity or row attached.
        /// </summary>
        [DataMember()]
        public List<string> Messages { get; set; }
    }
}
