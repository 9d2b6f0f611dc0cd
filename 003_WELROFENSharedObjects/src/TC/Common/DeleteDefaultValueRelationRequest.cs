/*
 * Picks out one default-value relation by its type, parent value and parent code. It lists the
 * child values to remove from it under a single child code.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class DeleteDefaultValueRelationRequest : ServiceRequest
    {
        [DataMember]
        public DefaultValueRelationsType RelationsType { get; set; }
        
        [DataMember]
        public string ParentValue { get; set; }
        
        [DataMember]
        public long ParentCode { get; set; }
        
        [DataMember]
        public List<string> ChildValueList { get; set; }
        
        [DataMember]
        public long ChildCode { get; set; }
    }
}
