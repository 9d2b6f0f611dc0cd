/*
 * Request to rename a role from SourceRoleName to TargetRoleName, with the same shape as
 * RenameMappingRequest.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class RenameRoleRequest : ServiceRequest
    {
        [DataMember]
        public string SourceRoleName { get; set; }
        [DataMember]
        public string TargetRoleName { get; set; }
    }
}
