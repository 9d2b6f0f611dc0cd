/*
 * Returns the reordered favorites in the same two shapes as the request, a plain list and
 * compressed bytes, either of which can stay null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class ReOrderFavoritesResponse : ServiceResponse
	{
		#region Public Properties
		[DataMember]
		public List<FavoriteItem> FavoriteItems { get; set; }
        [DataMember]
        public byte[] CompressedFavoriteItems { get; set; }
		#endregion Public Properties
	}
}
