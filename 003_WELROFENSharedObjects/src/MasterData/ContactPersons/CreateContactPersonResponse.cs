/*
 * Response message pairing a contact person index with a status value that describes the outcome
 * of the create.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class CreateContactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public long ContactPersonIndex { get; set; }

		[DataMember]
		public ContactPersonCreateStatus Status { get; set; }
	}

}
