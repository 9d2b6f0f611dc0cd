/*
 * Request and response for renaming a multi-condition from its current name to a new one. The
 * response adds no members.
 */
using System;
using System.Data.SqlClient;

using System.Runtime.Serialization;

using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Web;

using System.ServiceModel;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class RenameMultiConditionRequest : ServiceRequest
    {
        [DataMember()]
        public String CurrentMultiConditionName { get; set; }

        /// <summary>
        /// Both names are plain strings with no default, so each is null unless set.
        /// </summary>
        [DataMember()]
        public String NewMultiConditionName { get; set; }
    }

    [DataContract()]
    public class RenameMultiConditionResponse : ServiceResponse
    {}
}
