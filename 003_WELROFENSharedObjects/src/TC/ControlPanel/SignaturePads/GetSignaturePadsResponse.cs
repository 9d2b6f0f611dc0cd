/*
 * Returns the signature pads as a SignaturePad list, the same item type that the add or update
 * messages carry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class GetSignaturePadsResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<SignaturePad> SignaturePads { get; set; }

		#endregion Public Properties
	}
}
