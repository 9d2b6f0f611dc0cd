/*
 * Carries no parameters beyond the members inherited from ServiceRequest.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web; 

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class CleanUpRequest : ServiceRequest
    {
    }
}
