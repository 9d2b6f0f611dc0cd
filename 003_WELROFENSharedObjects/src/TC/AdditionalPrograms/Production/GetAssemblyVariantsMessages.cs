/*
 * Request and response pair: the request sends an item number and an AllowedVariants string, and
 * the response returns the matching variants packed in a DataSet.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using System.Data;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class GetAssemblyVariantsRequest : ServiceRequest{

		[DataMember()]
		public string ItemNumber { get; set; }

		[DataMember()]
		public string AllowedVariants { get; set; }

	}


	[DataContract()]
	public class GetAssemblyVariantsResponse : ServiceResponse{

		[DataMember()]
		public DataSet DsAssemblyVariants { get; set; }

	}
}
