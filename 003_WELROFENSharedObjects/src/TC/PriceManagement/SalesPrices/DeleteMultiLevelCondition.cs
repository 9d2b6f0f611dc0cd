/*
 * Request and response for deleting one multi-level condition by index. The response declares no
 * members beyond its base.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Configuration;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class DeleteMultiLevelConditionResponse : ServiceResponse
    {
    }


    [DataContract()]
    public class DeleteMultiLevelConditionRequest : ServiceRequest
    {
        /// <summary>
        /// Index is a nullable double rather than the long used by the list-based deletes; null
        /// means no index was sent.
        /// </summary>
        private double? _Index;
        [DataMember()]
        public double? Index
        {
            get { return _Index; }
            set { _Index = value; }
        }
    }
}
