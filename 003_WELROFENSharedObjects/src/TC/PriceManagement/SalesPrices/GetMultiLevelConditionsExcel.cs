/*
 * Request and response for reading multi-level conditions in Excel form. A SalesCondition object
 * acts as the filter, and three flags widen or narrow what is fetched. The response returns the
 * matching conditions as objects, along with item profiling criteria. Both lists are null unless
 * the service fills them.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.Constants;

using System.Runtime.Serialization;
using WELROFEN.SharedObjects.TC.Common;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class GetMultiLevelConditionsExcelRequest : ServiceRequest
    {
        [DataMember()]
        public SalesCondition Filter { get; set; }

        /// <summary>
        /// Plain bool, so leaving it unset means false.
        /// </summary>
        [DataMember()]
        public bool WithMultiConditions { get; set; }

        /// <summary>
        /// Um Kriterienwerte zu holen
        /// </summary>
        [DataMember()]
        public bool WithCriteriaSelection { get; set; }

        /// <summary>
        /// Also defaults to false when the caller does not set it.
        /// </summary>
        [DataMember()]
        public bool GetTempLists { get; set; }
    }

    [DataContract()]
    public class GetMultiLevelConditionsExcelResponse : ServiceResponse
    {
        [DataMember()]
        public List<SalesCondition> MultiLevelConditions { get; set; }
    
        /// <summary>
        /// Filled separately from MultiLevelConditions, so either list may be null while the other
        /// holds data.
        /// </summary>
        [DataMember()]
        public List<ProfilingCriterion> ItemProfilingCriterias { get; set; }
    }
}
