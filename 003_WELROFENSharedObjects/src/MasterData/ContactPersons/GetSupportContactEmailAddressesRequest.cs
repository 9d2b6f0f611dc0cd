/*
 * Request message with an optional process index and an email address, used to look up support
 * contact addresses.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetSupportContactEmailAddressesRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long? ProcessIndex { get; set; }

		[DataMember]
		public string EmailAddress { get; set; }
	}

}
