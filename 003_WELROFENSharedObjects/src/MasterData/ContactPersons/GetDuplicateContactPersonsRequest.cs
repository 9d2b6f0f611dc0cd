/*
 * Request message listing the contact person indices for which duplicate candidates should be
 * looked up.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetDuplicateContactPersonsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public List<long> ContactPersonIndizes { get; set; }
	}

}
