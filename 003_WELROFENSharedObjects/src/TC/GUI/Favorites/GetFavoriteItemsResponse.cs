/*
 * Returns favorites in two fields, a FavoriteItem list and a compressed byte array; either can be
 * null, so readers should check both.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using System.Collections.Generic;
namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class GetFavoriteItemsResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<FavoriteItem> FavoriteItems { get; set; }
		[DataMember]
		public byte[] CompressedFavoriteItems { get; set; }

		#endregion Public Properties
	}
}
