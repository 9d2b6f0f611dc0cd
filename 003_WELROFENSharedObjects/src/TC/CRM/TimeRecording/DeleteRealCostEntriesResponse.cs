/*
 * Empty reply to a real cost entry deletion; it adds nothing to what ServiceResponse already
 * carries.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.CRM.TimeRecording
{
    [DataContract]
    public class DeleteRealCostEntriesResponse : ServiceResponse
    {

    }
}
