/*
 * Request naming an assembly order by number with a nullable decimal TotalQuantity, so an absent
 * quantity is null rather than 0.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class UpdateAssemblyOrderQuantityRequest : ServiceRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}

		[DataMember()]
		public decimal? TotalQuantity{get;set;}
	}

	[DataContract()]
	public class UpdateAssemblyOrderQuantityResponse : ServiceResponse{
	}
}
