/*
 * Returns the profiling criteria as a list of CrmTaskProfiling objects, one for each criterion.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetCrmTaskProfilingResponse : ServiceResponse
    {
        [DataMember]
        public List<CrmTaskProfiling> Profiling { get; set; }
    }
}
