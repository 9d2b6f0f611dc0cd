/*
 * Contract for cancelling PDF signing on a signature pad, which the request names by a plain
 * string rather than by a GUID.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class CancelSignPdfRequest : ServiceRequest
    {
        [DataMember]
        public string SignaturePadName
        {
            get;
            set;
        }
    }

    [DataContract]
    public class CancelSignPdfResponse : ServiceResponse
    {
    }
}
