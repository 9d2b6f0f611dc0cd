/*
 * Request and response pair: the request names an assembly order by number plus a
 * WithConsumptionBooking switch, and the response adds no members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class FinishedAssemblyOrderRequest : ServiceRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}

		[DataMember()]
		public bool WithConsumptionBooking{get;set;}
	}

	[DataContract()]
	public class FinishedAssemblyOrderResponse : ServiceResponse{
	}
}
