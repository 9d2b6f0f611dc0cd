/*
 * Asks for the signature pads and carries nothing beyond what ServiceRequest holds.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class GetSignaturePadsRequest : ServiceRequest
	{

	}
}
