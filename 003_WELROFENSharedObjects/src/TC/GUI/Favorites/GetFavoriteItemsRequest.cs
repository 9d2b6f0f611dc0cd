/*
 * Asks for the favorites of one UserName; the UseCompression flag stays false unless set, and the
 * reply has both a list field and a byte array field.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
	[DataContract]
	public class GetFavoriteItemsRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string UserName { get; set; }

		[DataMember]
		public bool UseCompression { get; set; }

		#endregion Public Properties
	}
}
