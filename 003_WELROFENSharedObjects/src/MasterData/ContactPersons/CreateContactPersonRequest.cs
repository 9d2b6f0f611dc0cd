/*
 * Request message wrapping one complete contact person object that is to be created.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class CreateContactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public ContactPerson ContactPerson { get; set; }
	}

}
