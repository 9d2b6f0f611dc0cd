/*
 * Response message reporting the outcome of a shop-login deactivation through a dedicated status
 * value.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.ContactPersons
{

	[DataContract]
	public class DeactivateContactPersonShopLoginResponse : WELROFEN.Globals.Web.ServiceResponse
	{

		[DataMember]
		public DeactivateContactPersonShopLoginStatus Status { get; set; }
	}

}
