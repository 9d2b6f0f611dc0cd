/*
 * Response message returning a single contact person object for a lookup.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public ContactPerson ContactPerson { get; set; }
	}

}
