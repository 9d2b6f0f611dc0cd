/*
 * Empty request for labels, carrying inherited ServiceRequest members only.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetLabelsRequest : ServiceRequest
    {
    }
}
