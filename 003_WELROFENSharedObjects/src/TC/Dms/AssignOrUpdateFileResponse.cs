/*
 * Response that returns a list of FileInfo entries, the same element type the request uses, so
 * both directions exchange the same objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Dms
{
    [DataContract]
    public class AssignOrUpdateFileResponse : ServiceResponse
    {
        #region auto-properties

        [DataMember]
        public List<WELROFEN.SharedObjects.TC.Dms.FileInfo> Files { get; set; }

        #endregion
    } // end class AssignOrUpdateFileResponse
} // end namespace WELROFEN.SharedObjects.TC.Dms
