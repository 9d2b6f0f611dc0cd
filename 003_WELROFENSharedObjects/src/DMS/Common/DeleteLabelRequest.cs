/*
 * Request carrying a single Label to delete as its only serialized member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteLabelRequest : ServiceRequest
    {
        [DataMember()]
        public Label Label { get; set; }
    }
}
