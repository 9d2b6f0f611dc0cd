/*
 * Response message reporting the outcome of a contact person update as a status value.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class UpdateContactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public ContactPersonUpdateStatus Status { get; set; }
	}

}
