/*
 * Request with no fields beyond those ServiceRequest supplies.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CancelDevaluationRequest : ServiceRequest
    {
    }
}
