/*
 * Request for the DSGVO settings; it needs no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDSGVOSettingsRequest : ServiceRequest
    {
    }
}
