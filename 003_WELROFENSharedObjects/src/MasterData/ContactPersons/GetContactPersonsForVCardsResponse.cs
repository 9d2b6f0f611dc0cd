/*
 * Response message returning the selected contact persons as one opaque byte array.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetContactPersonsForVCardsResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public byte[] ContactPersons { get; set; }
	}

}
