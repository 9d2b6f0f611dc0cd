/*
 * Asks to delete the MDI group named by the MdiGroup string, which stays null unless set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.GUI.MdiGroups
{
	[DataContract]
	public class DeleteMdiGroupRequest : ServiceRequest
	{
		#region Public Properties
		
		[DataMember]
		public string MdiGroup { get; set; }
		
		#endregion Public Properties
	}	
}
