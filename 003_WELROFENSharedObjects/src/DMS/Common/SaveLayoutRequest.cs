/*
 * Request saving a layout string under a window name, the same key that LoadLayoutRequest uses to
 * read it back.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class SaveLayoutRequest : ServiceRequest
    {
        [DataMember()]
        public string WindowName { get; set; }

        [DataMember()]
        public string Layout { get; set; }
    }
}
