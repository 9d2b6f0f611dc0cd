/*
 * Request carrying a single Keyword to delete as its only serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteKeywordRequest : ServiceRequest
    {
        [DataMember()]
        public Keyword Keyword { get; set; }
    }
}
