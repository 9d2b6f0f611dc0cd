/*
 * Request carrying a list of Label objects to be added or updated in one call.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class AddOrUpdateLabelsRequest : ServiceRequest
    {
        [DataMember()]
        public List<Label> Labels { get; set; }
    }
}
