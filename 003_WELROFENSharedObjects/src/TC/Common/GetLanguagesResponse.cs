/*
 * Returns a string-to-string language dictionary, together with the profiling criterion default
 * values packed into an opaque byte array.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetLanguagesResponse: ServiceResponse
    {
        [DataMember]
        public byte[] CompressedProfilingCriterionDefaultValues { get; set; }

        [DataMember]
        public Dictionary<string, string> Languages { get; set; }
    }
}
