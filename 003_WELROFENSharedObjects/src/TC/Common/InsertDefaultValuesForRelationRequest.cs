/*
 * Request to insert default-value relations: one parent value and code, a list of child values
 * sharing one ChildCode, and a DefaultValueRelationsType.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class InsertDefaultValuesForRelationRequest : ServiceRequest
    {
        [DataMember]
        public DefaultValueRelationsType RelationsType { get; set; }
        [DataMember]
        public string ParentValue { get; set; }
        [DataMember]
        public long ParentCode { get; set; }

        /// <summary>
        /// Each string here pairs with the single ChildCode below.
        /// </summary>
        [DataMember]
        public List<string> ChildValueList { get; set; }

        [DataMember]
        public long ChildCode { get; set; }
    }
}
