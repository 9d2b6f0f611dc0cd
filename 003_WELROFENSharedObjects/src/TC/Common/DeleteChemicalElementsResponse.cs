/*
 * Reply to a chemical element delete call, with no fields of its own.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class DeleteChemicalElementsResponse : ServiceResponse
    {
    }
}
