using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Export
{
	/// <summary>
	/// Cancels the Jalnono export of the order positions listed in AposIndexe.
	/// </summary>
	[DataContract]
	public class CancelJalnonoExportRequest : Globals.Web.ServiceRequest
	{
		[DataMember]
		public List<long> AposIndexe { get; set; }
	}	
}
