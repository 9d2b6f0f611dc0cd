/*
 * Response data contract returning a sequence of QuickPart records; the property stays null unless
 * the sender assigns it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class GetQuickPartsResponse : ServiceResponse
    {
        [DataMember]
        public IEnumerable<QuickPart> QuickParts { get; set; }
    }
}
