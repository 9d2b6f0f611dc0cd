/*
 * Response data contract returning a Boolean IsCreated flag and an Int64 Index; Index is 0 and
 * IsCreated false when unset.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class CreateQuickPartResponse : ServiceResponse
    {
        [DataMember]
        public Boolean IsCreated { get; set; }

        [DataMember]
        public Int64 Index { get; set; }
    }
}
