/*
 * Request data contract naming a single QuickPart by its Int64 Index; an unset Index is 0.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class DeleteQuickPartRequest : ServiceRequest
    {
        [DataMember]
        public Int64 Index { get; set; }
    }
}
