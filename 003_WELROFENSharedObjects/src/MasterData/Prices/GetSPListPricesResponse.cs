/*
 * Returns the list price rows and the item profiling criteria in two separate lists; the criteria
 * type comes from the TC.Common namespace.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using WELROFEN.Globals.Web;
    using WELROFEN.SharedObjects.TC.Common;

    [DataContract]
    public class GetSPListPricesResponse : ServiceResponse
    {
        [DataMember]
        public List<SPListPrices> SPListPrices { get; set; }

        [DataMember]
        public List<ProfilingCriterion> ItemProfilingCriterias { get; set; }
    }
}
