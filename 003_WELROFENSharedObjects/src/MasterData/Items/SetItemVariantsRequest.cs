/*
 * Request contract assigning variant numbers to an item; any lazy sequence given is enumerated
 * when the request is serialized.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    [DataContract]
    public class SetItemVariantsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public IEnumerable<string> ItemVariantNumbers { get; set; }
    }
}
