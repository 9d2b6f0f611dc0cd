/*
 * Request naming the window whose saved layout string should be loaded.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class LoadLayoutRequest : ServiceRequest
    {
        [DataMember()]
        public string WindowName { get; set; }
    }
}
