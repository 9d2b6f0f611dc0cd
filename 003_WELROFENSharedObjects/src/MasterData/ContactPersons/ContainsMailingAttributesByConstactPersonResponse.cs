/*
 * Response message carrying the outcome of that mailing-attribute check as one boolean flag.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class ContainsMailingAttributesByConstactPersonResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public bool OK { get; set; }
	}

}
