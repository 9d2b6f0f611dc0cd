/*
 * Reply with the assignment's rows as a compressed DataSet and the WithoutIndividualAuthorizations
 * flag; UpdateCrmMappingUserAssignmentRequest sends these same two members back.
 */
using WELROFEN.Globals.DTO;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
	[DataContract]
	public class GetCrmMappingUserAssignmentResponse : AutomatedTaskServiceResponse
	{
        [DataMember]
        public bool WithoutIndividualAuthorizations { get; set; }

        [DataMember]
        public byte[] CompressedDataSet { get; set; }
	}
}
