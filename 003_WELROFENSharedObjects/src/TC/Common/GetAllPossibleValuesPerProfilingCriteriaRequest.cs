/*
 * Names the profiling criteria whose possible values are wanted, as a list of strings.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetAllPossibleValuesPerProfilingCriteriaRequest : ServiceRequest
    {
        [DataMember]
        public List<string> ProfilingCriteriaList { get; set; }
    }
}
