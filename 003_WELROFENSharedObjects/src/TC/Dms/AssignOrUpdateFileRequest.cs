/*
 * Request that sends a list of FileInfo entries. Files is its only own DataMember; anything else
 * that travels comes from ServiceRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Dms
{
    [DataContract]
    public class AssignOrUpdateFileRequest : ServiceRequest
    {
        #region auto-properties

        [DataMember]
        public List<WELROFEN.SharedObjects.TC.Dms.FileInfo> Files { get; set; }

        #endregion
    } // end class AssignOrUpdateFileRequest
} // end namespace WELROFEN.SharedObjects.TC.Dms
