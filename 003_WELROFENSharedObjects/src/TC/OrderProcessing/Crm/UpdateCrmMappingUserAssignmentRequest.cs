/*
 * Request to save a mapping user assignment, carrying the Assignment name, the
 * WithoutIndividualAuthorizations flag and the rows as a compressed DataSet; these match
 * GetCrmMappingUserAssignmentResponse.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
	[DataContract]
	public class UpdateCrmMappingUserAssignmentRequest : AutomatedTaskServiceRequest
	{
        [DataMember]
        public string Assignment { get; set; }

        [DataMember]
        public bool WithoutIndividualAuthorizations { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
	}
}
