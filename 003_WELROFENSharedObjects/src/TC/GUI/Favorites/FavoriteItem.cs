/*
 * One user favorite stored as a [Serializable] record; Inx and SortCode are both nullable, so
 * either one can be missing on a given item.
 */
using System;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[Serializable]
	public class FavoriteItem
	{
		#region Public Properties

		public long? Inx { get; set; }

		public string UserName { get; set; }

		public string KeyName { get; set; }

		public FavoriteKeyType KeyType { get; set; }

		public int? SortCode { get; set; }
		#endregion Public Properties
	}
}
