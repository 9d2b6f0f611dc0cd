/*
 * Response contract for the manufacturing cost calculation; it declares no members beyond
 * ServiceResponse.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
    [DataContract]
    public class CalculateManufacturingCostsResponse : ServiceResponse
    {
    }
}
