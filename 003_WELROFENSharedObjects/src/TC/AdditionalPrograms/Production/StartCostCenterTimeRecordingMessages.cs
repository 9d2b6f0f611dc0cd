/*
 * Request pairing a long assembly order index with a long production cost center number, the type
 * of ProductionCostCenter.Number; the response adds no members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production
{
	[DataContract()]
	public class StartCostCenterTimeRecordingRequest : ServiceRequest {

		[DataMember()]
		public long AssemblyOrderIndex { get; set; }
		[DataMember()]
		public long ProductionCostCenterNumber { get; set; }
	}

	[DataContract()]
	public class StartCostCenterTimeRecordingResponse : ServiceResponse {
	}
}
