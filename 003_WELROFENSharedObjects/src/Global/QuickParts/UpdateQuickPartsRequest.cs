/*
 * Request data contract carrying a sequence of full QuickPart records, the same shape as
 * AddOrUpdateQuickPartsRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class UpdateQuickPartsRequest : ServiceRequest
    {
        [DataMember]
        public IEnumerable<QuickPart> QuickParts { get; set; }
    }
}
