/*
 * Asks for pads using two URL strings, HostUrl and PadUrl, and a SignaturePadType value; both
 * strings stay null unless the sender sets them.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class RetrievePadsRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public string HostUrl { get; set; }

		[DataMember]
		public string PadUrl { get; set; }

		[DataMember]
		public SignaturePadType PadType { get; set; }

		#endregion Public Properties
	}
}
