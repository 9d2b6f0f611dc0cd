/*
 * Reply returning the scan directories as a plain list of strings, one per directory.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetScanDirectoriesResponse : ServiceResponse
    {
        [DataMember()]
        public List<string> ScanDirectories { get; set; }
    }
}
