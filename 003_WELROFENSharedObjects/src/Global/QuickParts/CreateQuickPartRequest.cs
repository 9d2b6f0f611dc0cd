/*
 * Request data contract holding the fields for one new QuickPart: name, identifier, user name,
 * text and enabled flag. Unlike QuickPart, it carries no Index and no creation or last-edit
 * fields.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class CreateQuickPartRequest : ServiceRequest
    {
        [DataMember]
        public String Name { get; set; }

        [DataMember]
        public String Identifier { get; set; }

        [DataMember]
        public String UserName { get; set; }

        [DataMember]
        public String Text { get; set; }

        [DataMember]
        public Boolean IsEnabled { get; set; }
    }
}
