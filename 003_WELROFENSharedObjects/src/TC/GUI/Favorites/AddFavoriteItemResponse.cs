/*
 * Returns the favorite as a FavoriteItem, the same record type that the list and reorder messages
 * use.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class AddFavoriteItemResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public FavoriteItem FavoriteItem { get; set; }

		#endregion Public Properties
	}
}
