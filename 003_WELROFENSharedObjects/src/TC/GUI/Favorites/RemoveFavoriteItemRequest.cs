/*
 * Removes one favorite of UserName; it carries the nullable Inx as well as the KeyName and KeyType
 * pair that AddFavoriteItemRequest uses.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class RemoveFavoriteItemRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? Inx { get; set; }

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public string KeyName { get; set; }

		[DataMember]
		public FavoriteKeyType KeyType { get; set; }

		#endregion Public Properties
	}
}
