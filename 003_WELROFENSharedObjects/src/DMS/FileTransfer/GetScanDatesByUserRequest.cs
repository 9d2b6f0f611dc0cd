/*
 * Request contract naming the user whose scan dates the service should return.
 */
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetScanDatesByUserRequest : ServiceRequest
    {
        [DataMember]
        public string UserName { get; set; }
    }
}
