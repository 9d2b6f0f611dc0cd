/*
 * Reply carrying the new index value, typed as decimal rather than as an integer.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class NewIndexResponse : ServiceResponse
    {
        [DataMember()]
        public decimal Index { get; set; }
    }
}
