/*
 * Requests organisational unit data with nothing beyond the base request.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Main
{
    [DataContract]
    public class GetOrganisationalUnitsDataRequest : ServiceRequest
    {
    }
}
