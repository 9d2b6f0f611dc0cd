/*
 * Response message returning the list of contact person objects produced by a batch lookup.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public List<ContactPerson> ContactPersons { get; set; }
	}

}
