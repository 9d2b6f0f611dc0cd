/*
 * Carries a batch edit of multi-level sales conditions. The request names rows to remove by index
 * and sends condition objects to add or update. The response reports the outcome as one flag.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using System.Runtime.Serialization;

using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Web;

using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class AddOrUpdateMultiLevelConditionsExcelRequest : ServiceRequest
    {
        /// <summary>
        /// Neither list has an initializer, so either one is null unless the caller or deserializer
        /// sets it.
        /// </summary>
        [DataMember()]
        public List<long> RowIndizesToDelete { get; set; }

        [DataMember()]
        public List<SalesCondition> SalesConditions { get; set; }
    }

    [DataContract()]
    public class AddOrUpdateMultiLevelConditionsExcelResponse : ServiceResponse
    {
        /// <summary>
        /// One flag covers the whole batch, so it does not say which row failed.
        /// </summary>
        [DataMember()]
        public bool UpdateSuccess { get; set; }
    }
}
