/*
 * Serializable request carrying a sequence of QuickPart records in one call; the property stays
 * null unless the sender assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class AddOrUpdateQuickPartsRequest : ServiceRequest
    {
        [DataMember]
        public IEnumerable<QuickPart> QuickParts { get; set; }
    }
}
