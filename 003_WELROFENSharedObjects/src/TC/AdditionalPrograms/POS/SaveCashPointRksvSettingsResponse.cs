/*
 * Response contract for saving Rksv settings; it adds no members to its base.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SaveCashPointRksvSettingsResponse : ServiceResponse
    {
    }
}
