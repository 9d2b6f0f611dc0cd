/*
 * Holds the long index values of the signature pad user assignments to delete; a null or empty
 * list names none.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class DeleteUserAssignmentRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public List<long> Indexes { get; set; }

		#endregion Public Properties

	}
}
