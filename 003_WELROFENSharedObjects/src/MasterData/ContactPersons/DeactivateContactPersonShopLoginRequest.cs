/*
 * Request message identifying, by index, the contact person whose shop login is to be deactivated.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeactivateContactPersonShopLoginRequest : WELROFEN.Globals.Web.ServiceRequest
	{

		[DataMember]
		public long ContactPersonIndex { get; set; }
	}

}
