/*
 * Sends favorites of one UserName in a new order, either as a FavoriteItem list or as compressed
 * bytes, with the UseCompression flag false unless set; both payload fields are independent
 * DataMembers and can each be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class ReOrderFavoritesRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public List<FavoriteItem> FavoriteItems { get; set; }

        [DataMember]
        public byte[] CompressedFavoriteItems { get; set; }
        [DataMember]
        public bool UseCompression { get; set; }

		#endregion Public Properties
	}
}
