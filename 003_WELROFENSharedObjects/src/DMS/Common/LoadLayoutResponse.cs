/*
 * Reply carrying the loaded layout for the requested window as one string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class LoadLayoutResponse : ServiceResponse
    {
        [DataMember()]
        public string Layout { get; set; }
    }
}
