/*
 * Empty reply to a signature pad deletion, adding nothing to ServiceResponse.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class DeleteResponse : ServiceResponse
	{

	}
}
