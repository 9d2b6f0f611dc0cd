/*
 * Request and response pair: the request sends an assembly order number, and the response answers
 * with one boolean, Exists.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class CheckForOpenTransfersRequest : ServiceRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}
	}

	[DataContract()]
	public class CheckForOpenTransfersResponse : ServiceResponse{

		[DataMember()]
		public bool Exists{get;set;}
	}
}
