/*
 * Adds one favorite for UserName, identified by KeyName and KeyType; SortCode is a nullable int,
 * so the sender can leave the position unset.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class AddFavoriteItemRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public string KeyName { get; set; }

		[DataMember]
		public FavoriteKeyType KeyType { get; set; }

		[DataMember]
		public int? SortCode { get; set; }
		#endregion Public Properties
	}
}
