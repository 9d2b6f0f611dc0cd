/*
 * Same request shape as the Bartender message, item number plus calling frame, but the response
 * returns a list of Path entries.
 */
using WELROFEN.Globals.Web;
using WELROFEN.Globals;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    /// <summary>
    /// Because this type is named Path, inside this namespace it takes precedence over
    /// System.IO.Path even where System.IO is imported.
    /// </summary>
    public class Path
    {
        public string FileName { get; set; }
        public string PathName { get; set; }
        public bool holdCount { get; set; }
    }

    public class GetPrintDocumentsRequest : ServiceRequest
    {
        public string ItemNumber { get; set; }
        public int CallingFrame { get; set; }
    }

    public class GetPrintDocumentsResponse : ServiceResponse
    {
        public List <Path> Path { get; set; }
    }
}
