/*
 * Request and response pair keyed by an assembly order number; the response returns two
 * independent flags, one for escalations and one for time recording.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production{

	[DataContract()]
	public class CheckForOpenEscalationsRequest : ServiceRequest{

		[DataMember()]
		public string AssemblyOrderNumber{get;set;}
	}

	[DataContract()]
	public class CheckForOpenEscalationsResponse : ServiceResponse{

		[DataMember()]
		public bool EscalationsExists{get;set;}

		[DataMember()]
		public bool TimeRecordingExists { get; set; }
	}
}
