/*
 * Names a default value by a nullable numeric code and a sign, and carries the new description
 * text for it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class RenameDefaultValueDescriptionRequest : ServiceRequest
    {
        [DataMember]
        public int? DefaultValueCode { get; set; }
        
        [DataMember]
        public string DefaultValueSign { get; set; }
        
        [DataMember]
        public string DefaultValueDescription { get; set; }
    }
}
