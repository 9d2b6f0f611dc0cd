/*
 * Returns the user assignments as SignaturePadUserAssignItem entries, the same item type that the
 * add or update messages carry.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class GetUserAssignmentResponse : ServiceResponse
	{
		#region Public Properties

		[DataMember]
		public List<SignaturePadUserAssignItem> UserAssignmentItems { get; set; }

		#endregion Public Properties
	}
}
