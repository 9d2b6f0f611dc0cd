/*
 * Request and response for deleting a multi-condition, identified by its name string and an
 * optional supplier flag. The response adds no members. Both properties use explicit private
 * backing fields instead of auto-properties.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class DeleteMultiConditionResponse : ServiceResponse
    {
    }


    [DataContract()]
    public class DeleteMultiConditionRequest : ServiceRequest
    {
        /// <summary>
        /// Backing field with no initializer, so MultiCondition is null until it is set.
        /// </summary>
        private string _MultiCondition;
        [DataMember()]
        public string MultiCondition
        {
            get { return _MultiCondition; }
            set { _MultiCondition = value; }
        }


        /// <summary>
        /// Nullable bool gives three states: true, false, or not given (null).
        /// </summary>
        private bool? _IsSupplierMultiCondition;
        [DataMember()]
        public bool? IsSupplierMultiCondition
        {
            get { return _IsSupplierMultiCondition; }
            set { _IsSupplierMultiCondition = value; }
        }
    }
}
