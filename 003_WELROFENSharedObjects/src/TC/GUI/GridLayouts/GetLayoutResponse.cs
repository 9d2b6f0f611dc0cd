/*
 * Returns the found layout as a GridLayout, which stays null unless the responder sets it.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	[DataContract]
	public class GetLayoutResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public GridLayout GridLayout{ get; set; }

		#endregion Public Properties
	}	
}
