/*
 * Empty reply; only the members inherited from ServiceResponse come back.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class SaveDevaluationPositionsResponse : ServiceResponse
    {
    }
}
