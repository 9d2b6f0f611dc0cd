/*
 * Reply to updating search keys, with no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class UpdateSearchKeysResponse : ServiceResponse
    {
    }
}
