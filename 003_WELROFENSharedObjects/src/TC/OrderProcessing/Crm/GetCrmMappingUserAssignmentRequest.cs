/*
 * Request for the mapping user assignment named by the Assignment string, sent as an automated
 * task request.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
	[DataContract]
	public class GetCrmMappingUserAssignmentRequest : AutomatedTaskServiceRequest
	{
        [DataMember]
        public string Assignment { get; set; }
	}
}
