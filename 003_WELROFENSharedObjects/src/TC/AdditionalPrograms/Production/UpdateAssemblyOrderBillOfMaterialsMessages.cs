/*
 * ExecuteRequest-based request naming an assembly order by number; the nullable
 * UpdateQuantitiesInSubAssemblyOrders flag has three states, true, false or unset, and the
 * response adds no members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class UpdateAssemblyOrderBillOfMaterialsRequest : ExecuteRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}

		[DataMember()]
		public bool? UpdateQuantitiesInSubAssemblyOrders{get;set;}
	}

	[DataContract()]
	public class UpdateAssemblyOrderBillOfMaterialsResponse : ExecuteResponse{

	}
}
