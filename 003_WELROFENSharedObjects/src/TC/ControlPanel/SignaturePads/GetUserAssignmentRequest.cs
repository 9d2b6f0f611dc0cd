/*
 * Asks for the signature pad user assignments and carries nothing beyond what ServiceRequest
 * holds.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class GetUserAssignmentRequest : ServiceRequest
	{

	}
}
