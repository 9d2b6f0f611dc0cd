/*
 * Returns possible values keyed by profiling criterion name, with each key mapping to a list of
 * string values.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetAllPossibleValuesPerProfilingCriteriaResponse : ServiceResponse
    {
        [DataMember]
        public Dictionary<string, List<string>> ProfilingCriteriaWithPossibleValues { get; set; }
    }
}
