/*
 * Reply to an account link update, with no fields of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class UpdateAccountDataIndexResponse : ServiceResponse
    {
    }
}
