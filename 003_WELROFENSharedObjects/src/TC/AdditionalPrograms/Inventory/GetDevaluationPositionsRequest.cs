/*
 * Empty request; only the members inherited from ServiceRequest are sent.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class GetDevaluationPositionsRequest : ServiceRequest
    {
    }
}
