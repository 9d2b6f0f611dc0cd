/*
 * Reply to inserting default-value relations that adds no members to ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    [DataContract]
    public class InsertDefaultValuesForRelationResponse : ServiceResponse
    {
    }
}
