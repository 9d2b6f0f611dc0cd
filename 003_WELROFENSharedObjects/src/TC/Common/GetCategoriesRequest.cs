/*
 * Asks for the categories and carries no fields beyond its base request.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetCategoriesRequest: ServiceRequest
    {
        
    }
}
