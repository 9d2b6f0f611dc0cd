/*
 * Reply to a signature pad add or update; its SignaturePads list stays null unless the responder
 * fills it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class AddOrUpdateResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<SignaturePad> SignaturePads { get; set; }

		#endregion Public Properties
	}
}
