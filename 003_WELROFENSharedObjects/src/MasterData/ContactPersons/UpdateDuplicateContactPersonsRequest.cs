/*
 * Request message pairing one contact person to update with the list of duplicate entries handled
 * in the same call.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class UpdateDuplicateContactPersonsRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public ContactPerson UpdateContactPerson { get; set; }

		[DataMember]
		public List<DuplicateContactPerson> DuplicateContactPersons { get; set; }
	}

}
