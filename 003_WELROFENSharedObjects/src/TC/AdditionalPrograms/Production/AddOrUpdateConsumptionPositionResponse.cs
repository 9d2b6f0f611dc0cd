/*
 * Response contract for adding or updating a consumption position, with no members of its own.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class AddOrUpdateConsumptionPositionResponse : ServiceResponse
    {
    }
}
