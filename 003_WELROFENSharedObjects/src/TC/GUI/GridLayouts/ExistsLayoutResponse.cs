/*
 * Returns how many layouts matched as an int, so 0 means none and is also the default value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	[DataContract]
	public class ExistsLayoutResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public int Count{ get; set; }
	
		#endregion Public Properties
	}	
}
