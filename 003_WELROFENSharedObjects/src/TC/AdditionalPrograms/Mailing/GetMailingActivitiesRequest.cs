/*
 * Empty DataContract request with no members beyond ServiceRequest.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class GetMailingActivitiesRequest : ServiceRequest
    {
    }
}
