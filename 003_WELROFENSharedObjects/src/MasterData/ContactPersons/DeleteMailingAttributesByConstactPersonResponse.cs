/*
 * Response message reporting the result of that mailing-attribute deletion as one boolean flag.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeleteMailingAttributesByConstactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public bool OK { get; set; }
	}

}
