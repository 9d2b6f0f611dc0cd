/*
 * Empty reply to a favorite removal; its property region holds no members.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class RemoveFavoriteItemResponse : ServiceResponse
	{
		#region Public Properties

		#endregion Public Properties
	}
}
