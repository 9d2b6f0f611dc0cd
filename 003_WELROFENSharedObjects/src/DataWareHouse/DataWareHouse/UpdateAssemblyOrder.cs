/*
 * Request naming one assembly order by its string number, with a response that adds no members to
 * ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DataWareHouse.DataWareHouse
{
    [DataContract]
    public class UpdateAssemblyOrderRequest : ServiceRequest
    {
        [DataMember]
        public string AssemblyOrderNumber { get; set; }
    }

    [DataContract]
    public class UpdateAssemblyOrderResponse : ServiceResponse
    {

    }
}
