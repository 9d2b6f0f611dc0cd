/*
 * Response data contract reporting one Boolean IsUpdated flag, which is false when unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class UpdateQuickPartResponse : ServiceResponse
    {
        [DataMember]
        public Boolean IsUpdated { get; set; }
    }
}
