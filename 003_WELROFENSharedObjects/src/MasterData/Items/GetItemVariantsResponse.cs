/*
 * Response contract returning an item's variants; any lazy sequence assigned here is enumerated
 * only when the response is serialized.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.Items {
    
    [DataContract]
    public class GetItemVariantsResponse : ServiceResponse   {

        [DataMember]
        public IEnumerable<ItemVariant> ItemVariants { get; set; }
    }
}
