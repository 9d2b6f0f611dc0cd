/*
 * Request data contract wrapping one full QuickPart, Index and audit fields included, for a single
 * update.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class UpdateQuickPartRequest : ServiceRequest
    {
        [DataMember]
        public QuickPart QuickPart { get; set; }
    }
}
