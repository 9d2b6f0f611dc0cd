/*
 * Sends signature pad records to add or update, together with a GetAll flag that stays false when
 * the sender does not set it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
	[DataContract]
	public class AddOrUpdateRequest : ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public List<SignaturePad> SignaturePads { get; set; }

		[DataMember]
        public bool GetAll { get; set; }

		#endregion Public Properties

	}
}
