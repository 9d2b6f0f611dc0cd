/*
 * Builds on ExecuteRequest and ExecuteResponse; the request adds only a top assembly order number,
 * and the response adds no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class CreateAssemblyOrderFromPlanRequest : ExecuteRequest{

		[DataMember()]
		public string TopAssemblyOrderNumber {get;set;}

	}

	[DataContract()]
	public class CreateAssemblyOrderFromPlanResponse : ExecuteResponse{

	}
}
