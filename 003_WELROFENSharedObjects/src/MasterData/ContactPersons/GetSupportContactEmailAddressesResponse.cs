/*
 * Response message returning the support contact addresses as one string rather than as a list.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class GetSupportContactEmailAddressesResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public string SupportContactEmailAddresses { get; set; }
	}

}
