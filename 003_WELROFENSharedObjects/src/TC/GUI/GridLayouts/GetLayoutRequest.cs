/*
 * Asks for one grid layout, picked by window name, window layout number, grid name, MDI group and
 * user; WindowLayoutNumber is nullable, and unlike GridLayout this request carries MdiGroup.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
	[DataContract]
	public class GetLayoutRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string WindowName { get; set; }

		[DataMember]
		public int? WindowLayoutNumber { get; set; }

		[DataMember]
		public string GridName { get; set; }

		[DataMember]
		public string MdiGroup { get; set; }

		[DataMember]
		public string UserName{ get; set; }

		#endregion Public Properties
	}	
}
