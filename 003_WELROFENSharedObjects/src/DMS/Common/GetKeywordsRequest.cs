/*
 * Request for keywords, with a boolean flag that narrows the result to order keywords.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetKeywordsRequest : ServiceRequest
    {
        [DataMember()]
        public bool OnlyOrderKeywords { get; set; }
    }
}
