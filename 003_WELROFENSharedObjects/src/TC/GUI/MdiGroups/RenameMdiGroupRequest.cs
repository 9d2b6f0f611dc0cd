/*
 * Asks to rename an MDI group from SourceMdiGroup to TargetMdiGroup; both names are plain strings
 * that stay null unless set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.GUI.MdiGroups
{
	[DataContract]
	public class RenameMdiGroupRequest : ServiceRequest
	{
		#region Public Properties
		
		[DataMember]
		public string SourceMdiGroup { get; set; }

		[DataMember]
		public string TargetMdiGroup { get; set; }
		
		#endregion Public Properties
	}	
}
