/*
 * Reply to renaming a mapping, with no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class RenameMappingResponse : ServiceResponse
    {
    }
}
