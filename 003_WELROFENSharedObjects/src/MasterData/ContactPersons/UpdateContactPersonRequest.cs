/*
 * Request message wrapping one complete contact person object that is to be updated.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class UpdateContactPersonRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public ContactPerson ContactPerson { get; set; }
	}

}
