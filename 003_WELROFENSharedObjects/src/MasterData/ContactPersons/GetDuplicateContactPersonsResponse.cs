/*
 * Response message returning the duplicate contact person entries as a list of dedicated duplicate
 * objects.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetDuplicateContactPersonsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public List<DuplicateContactPerson> DuplicateContactPersons { get; set; }
	}

}
