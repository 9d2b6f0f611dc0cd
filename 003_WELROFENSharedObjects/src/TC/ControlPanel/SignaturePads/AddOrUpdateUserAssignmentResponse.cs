/*
 * Reply to a user assignment add or update, holding a SignaturePadUserAssignItem list that stays
 * null unless the responder fills it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class AddOrUpdateUserAssignmentResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<SignaturePadUserAssignItem> UserAssignmentItems { get; set; }

		#endregion Public Properties
	}
}
