/*
 * Request message carrying the collection of contact person indices that one delete call targets.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeleteContactPersonsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public IEnumerable<long> Indizes { get; set; }
	}

}
