/*
 * Sends one GridLayout to store, along with an OverwriteUserSpecificLayouts flag that stays false
 * unless the sender sets it.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	public class SaveLayoutRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public GridLayout GridLayout { get; set; }

		[DataMember]
		public bool OverwriteUserSpecificLayouts { get; set; }

		#endregion Public Properties
	}	
}
