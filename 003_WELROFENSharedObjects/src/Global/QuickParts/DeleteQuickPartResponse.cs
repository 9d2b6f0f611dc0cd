/*
 * Reports whether a quick part was deleted; IsDeleted defaults to false when unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.QuickParts
{
    [DataContract]
    public class DeleteQuickPartResponse : ServiceResponse
    {
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
