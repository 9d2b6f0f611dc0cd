/*
 * Request to rename a mapping from SourceRoleName to TargetRoleName; it has the same two members
 * as RenameRoleRequest.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class RenameMappingRequest : ServiceRequest
    {
        [DataMember]
        public string SourceRoleName { get; set; }
        [DataMember]
        public string TargetRoleName { get; set; }
    }
}
