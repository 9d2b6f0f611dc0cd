/*
 * Empty DataContract response with nothing beyond ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Mailing
{
    [DataContract]
    public class DeleteMailingActivitiesResponse : ServiceResponse
    {
    }
}
