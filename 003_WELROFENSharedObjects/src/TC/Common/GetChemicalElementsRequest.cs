/*
 * Asks for the chemical elements and carries no fields of its own.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class GetChemicalElementsRequest : ServiceRequest
    {
    }
}
